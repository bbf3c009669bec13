using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     What the article's offer at a marketplace of buyable articles says: available, recommended, buy box and minimum price.
    /// </summary>
    [Serializable]
    public class KaufartikelFields
    {
        public bool Available { get; set; } = true;

        public decimal? RecommendedPrice { get; set; }

        public decimal BuyBoxPrice { get; set; }

        /// <summary>The lowest price: a margin in percent of the reference price, or misused as a fixed price.</summary>
        public decimal? MinimumPrice { get; set; }
    }
}
