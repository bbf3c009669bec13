using System.Collections.Generic;

namespace Draderel.Marketplace.Ricardo
{
    /// <summary>
    ///     The seller's sales Ricardo listed.
    /// </summary>
    public class SoldArticleQueryResult
    {
        public SoldArticleResult[] SoldArticles { get; set; }

        /// <summary>The same sales, with their positions.</summary>
        public IEnumerable<SoldArticleResult> TransactionInfo => SoldArticles;

        public string ErrorMessage { get; set; }
    }
}
