using System.Collections.Generic;

namespace Draderel.Marketplace.DaWanda
{
    /// <summary>
    ///     The values a DaWanda attribute allows; <see cref="isLimited"/> when only they are taken.
    /// </summary>
    public class AllowedValues : List<string>
    {
        public bool isLimited { get; set; }
    }
}
