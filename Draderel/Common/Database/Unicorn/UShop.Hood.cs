using Newtonsoft.Json;
using System.Globalization;
using Draderel.Common.Database.Unicorn.Checkout;
using Draderel.Interface;
using Draderel.Marketplace.Hood;

namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     The shop as Hood's auction requests read it.
    /// </summary>
    public partial class UShop
    {
        /// <summary>The auctions of the shop the running program put up and ended.</summary>
        [JsonIgnore]
        public CheckoutAuctionDeletedDao CheckoutAuctionDeletedDao => CheckoutAuctionDeletedDao.Of(this);

        /// <summary>The shop system's code ("100": Shopware, whose articles AuctionInsertBild puts up).</summary>
        public string shopCode { get; set; }

        /// <summary>The Hood categories of a Shopware shop's auctions.</summary>
        public string hoodCategory100 { get; set; }

        public string hoodCategory100b { get; set; }

        [JsonIgnore]
        public string name => Name;

        /// <summary>
        ///     The detail text of an auction: the article's price and shipping cost, and where it is not offered.
        /// </summary>
        public string BuildDetailText(string user, ShopItemState state, HoodConnector connector, ArtikelModel artikel, double versandkosten, decimal preis)
        {
            CultureInfo de = CultureInfo.GetCultureInfo("de-DE");
            string text = string.Format(de, "<p>Preis: {0:N2} EUR, Versand: {1:N2} EUR, Artikelnummer: {2}, Verkäufer: {3}</p>", preis, versandkosten, artikel.ID, user);
            if (state != ShopItemState.Ok)
            {
                text += "<p>Derzeit nicht im Shop erhältlich.</p>";
            }
            return text;
        }
    }
}
