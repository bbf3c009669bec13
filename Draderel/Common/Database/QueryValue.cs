namespace Draderel.Common.Database
{
    /// <summary>
    ///     One column of a row that a <see cref="QueryStatement"/> read.
    /// </summary>
    public class QueryValue
    {
        public QueryValue(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public string Value { get; }
    }
}
