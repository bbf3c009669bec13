namespace Draderel.Common.Database.Unicorn.TableSql
{
    /// <summary>How a clause joins the clauses before it.</summary>
    public enum ClauseGlue
    {
        And,
    }
}
