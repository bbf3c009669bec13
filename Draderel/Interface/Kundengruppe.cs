using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     A customer group of the Wawi.
    /// </summary>
    [Serializable]
    public class Kundengruppe
    {
        public int KundengruppenId { get; set; }

        public string Name { get; set; }
    }
}
