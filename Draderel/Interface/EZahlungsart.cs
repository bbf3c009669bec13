using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     How an order is paid, as flags.
    /// </summary>
    [Flags]
    public enum EZahlungsart
    {
        Keine = 0,

        /// <summary>Paid through the marketplace.</summary>
        MKP = 1,
    }
}
