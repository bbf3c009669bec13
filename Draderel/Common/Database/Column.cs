namespace Draderel.Common.Database
{
    /// <summary>
    ///     A column in a query: the database column, or the property that a table maps to one.
    /// </summary>
    public sealed class Column
    {
        public Column(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override string ToString()
        {
            return Name;
        }
    }
}
