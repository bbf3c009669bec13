using System.Collections.Generic;

namespace Draderel.Common.Settings
{
    /// <summary>
    ///     A payment type of the shop and how it is offered on the marketplace.
    /// </summary>
    public class ZahlungsartEinstellung
    {
        public bool Aktiv { get; set; }

        /// <summary>Whether the marketplace sets it itself (then it is not offered by the shop).</summary>
        public bool VonMarktplatzErhalten { get; set; }

        public List<VersandZahlung> VersandZahlungen { get; set; } = new List<VersandZahlung>();
    }
}
