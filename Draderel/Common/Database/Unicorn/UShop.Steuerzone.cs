namespace Draderel.Common.Database.Unicorn
{
    /// <summary>What the Wawi's tax zone of a shop's deliveries depends on (TSteuerzoneLand).</summary>
    public partial class UShop
    {
        /// <summary>The shop's shipping zone in the Wawi (tVersandzonenKundenauftragProperty.kVersandzone), read as kVersandzone.</summary>
        public int Versandzone { get; set; }

        /// <summary>The shop's customer group in the Wawi (tKundenkreis.kKundenkreis), read as kKundengruppe.</summary>
        public int Kundengruppe { get; set; }
    }
}
