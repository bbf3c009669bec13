using System.Collections.Generic;

namespace Draderel.Common.Settings.Shops
{
    /// <summary>
    ///     The settings of a Ricardo shop: the shop's settings with the partner key and login at Ricardo, where its
    ///     web services are, and how its orders are taken.
    /// </summary>
    public class RicardoShopSettings : ShopSettings
    {
        /// <summary>
        ///     Where Ricardo's web services are when the shop's <see cref="ShopSettings.ServiceUrl"/> names none: each at
        ///     <c>{ServiceUrl}/{Service}.svc</c>. The first commit names no address (it was in the missing app.config);
        ///     this is Ricardo's public API.
        /// </summary>
        public const string DefaultServiceUrl = "https://ws.ricardo.ch/RicardoApi";

        /// <summary>The ways a buyer pays at Ricardo.</summary>
        public enum PaymentMethodEnum
        {
            Vorkasse,
            Barzahlung,
            Kreditkarte,
            Nachnahme,
        }

        /// <summary>The partner's key at Ricardo; the empty Guid is refused.</summary>
        public string Guid { get; set; } = System.Guid.Empty.ToString();

        /// <summary>The antiforgery token last given by Ricardo; empty asks for a new one.</summary>
        public string AntiforgeryToken { get; set; }

        /// <summary>The seller's login at Ricardo (the password is <see cref="ShopSettings.Password"/>).</summary>
        public string Login { get; set; }

        public int ShippingPaymentClusterId { get; set; }

        /// <summary>Orders of sales from this day on are taken.</summary>
        public System.DateTime BestellungenAb { get; set; }

        /// <summary>Whether an order is taken before it is paid.</summary>
        public bool AutomatischBestellungAccept { get; set; } = true;

        /// <summary>Ricardo's category of each of the Unicorn's categories (by the category's id).</summary>
        public Dictionary<string, string> Kategorien { get; set; } = new Dictionary<string, string>();

        /// <summary>What the shop's offers differ in from the Wawi's articles.</summary>
        public ArtikelSettings Artikel { get; set; } = new ArtikelSettings();

        /// <summary>The shop's payment types and the Ricardo methods they are offered as.</summary>
        public List<ZahlungsartEinstellung> Zahlungsarten { get; set; } = new List<ZahlungsartEinstellung>();

        /// <summary>The shipping cost (CHF) of a parcel.</summary>
        public double Versandkosten { get; set; }

        /// <summary>The Ricardo name of each shipping company of the Wawi.</summary>
        public Dictionary<string, string> VersandanbieterConnection { get; set; } = new Dictionary<string, string>();
    }
}
