namespace Draderel.Common.Database
{
    /// <summary>The orders a query sorts its rows in.</summary>
    public static class Constants
    {
        public const string ASCENDING = "ASC";
    }
}
