using System.Collections.Generic;

namespace Draderel.Marketplace.Ricardo
{
    /// <summary>
    ///     An order whose rating is asked about, with its articles.
    /// </summary>
    public class ReputationParameter
    {
        public string OrderId { get; set; }

        public List<long?> ArticleIds { get; set; }
    }
}
