namespace Draderel.Marketplace.Ricardo
{
    /// <summary>
    ///     A page of the seller's articles the connector asks for.
    /// </summary>
    public class ArticleListParameterV2
    {
        public int MinEntry_eq { get; set; }

        public int MaxEntries_eq { get; set; }

        public ArticleListParameterFilterGroup1 FilterGroup1 { get; set; }
    }
}
