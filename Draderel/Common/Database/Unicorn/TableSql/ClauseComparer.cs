namespace Draderel.Common.Database.Unicorn.TableSql
{
    /// <summary>How a clause compares its column with its value.</summary>
    public enum ClauseComparer
    {
        Equal,
    }
}
