namespace Draderel.Marketplace.Ricardo
{
    /// <summary>
    ///     Which articles a page holds: of which seller type (0: private) and state (0: available; 1: ended).
    /// </summary>
    public class ArticleListParameterFilterGroup1
    {
        public int ArticleTypeCode_eq { get; set; }

        public int Status_eq { get; set; }
    }
}
