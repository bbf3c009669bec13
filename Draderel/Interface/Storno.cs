using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     A cancellation, with when it changed last.
    /// </summary>
    public partial class Storno
    {
        public DateTime ChangedDate { get; set; }
    }
}
