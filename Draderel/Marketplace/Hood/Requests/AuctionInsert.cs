using System.Collections.Generic;
using System.Globalization;
using Draderel.Interface;

namespace Draderel.Marketplace.Hood.Requests
{
    /// <summary>
    ///     What an auction insert keeps: the articles it puts up, what it made of each, their updates and shipping.
    /// </summary>
    internal partial class AuctionInsert
    {
        /// <summary>The status of an article the insert keeps back.</summary>
        public const string StatusError = "ERROR";

        private readonly List<ResultTask<Artikel>> artikels = new List<ResultTask<Artikel>>();
        private readonly UpdateControl updateControl = new UpdateControl();
        private readonly ShippingDao shippingDao = new ShippingDao();
        private bool complexRequest;

        /// <summary>What the insert made of each article.</summary>
        public SyralioResult Result { get; } = new SyralioResult();

        /// <summary>The articles the request puts up.</summary>
        public List<ResultTask<Artikel>> Artikels => artikels;

        /// <summary>The price of the variation: the article's price and the variation's surcharge.</summary>
        private static string ConvertArticleVariant(ArtikelVariante variante, decimal preis)
        {
            return (preis + variante.Aufpreis).ToString("F2", CultureInfo.InvariantCulture);
        }
    }
}
