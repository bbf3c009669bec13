using System.Collections.Generic;

namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     What a marketplace connector reads of its shop beside the shop's row (Ricardo): names, client, VAT and how far
    ///     back orders are matched.
    /// </summary>
    public partial class UShop
    {
        public string ShopName => Name;

        public string MarktplatzName => Marketplace.ToString();

        /// <summary>The id at the marketplace the connector worked on last.</summary>
        public int MarktplatzId { get; set; }

        /// <summary>The client (Mandant) of the shop's Wawi.</summary>
        public int Mandant { get; set; } = 1;

        /// <summary>The VAT (percent) of the shop's offers.</summary>
        public double Mwst { get; set; } = 7.7;

        /// <summary>The shop's own settings at its marketplace, by key.</summary>
        public Dictionary<string, object> Einstellungen { get; } = new Dictionary<string, object>();

        /// <summary>How many days back sales are matched with orders.</summary>
        public int BestellAbgleichMarktplatzTage { get; set; } = 30;

        /// <summary>The sale state of the sales taken as orders (0: normal).</summary>
        public int BestellAbgleichMarktplatzSoldStatus { get; set; }

        /// <summary>The payment state of the sales taken as orders; -1: any.</summary>
        public int BestellAbgleichMarktplatzSalesStatus { get; set; } = -1;
    }
}
