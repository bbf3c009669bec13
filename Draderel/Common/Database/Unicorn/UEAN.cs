namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     An article's EAN check in the Unicorn (tEAN): the article and the result group of the check
    ///     (<see cref="DatabaseConnector.AFTERCHECK_UNSET"/> while there is none), with the texts sent to the portal.
    /// </summary>
    public class UEAN
    {
        public const string TableName = "tEAN";

        public string Kurzbeschreibung { get; set; }

        public string Langbeschreibung { get; set; }

        public static class QueryField
        {
            public static readonly QueryColumn FARTICLE_ID = new QueryColumn("fArticleId");
            public static readonly QueryColumn FACTICLERESULT_GROUP_ID = new QueryColumn("fArticleResultGroupId");
        }
    }
}
