namespace Draderel.Common.Database
{
    /// <summary>How <see cref="Column.FormatCompareTo"/> compares a column with a value.</summary>
    public enum EComparisonOperator
    {
        EQUALS,
        NOT_EQUALS,
    }
}
