namespace Draderel.Common.Database
{
    /// <summary>A select of one row by conditions (SQL), read by the row it is handed to (<see cref="TableObject.SetData"/>).</summary>
    public sealed class SingleSelect
    {
        internal SingleSelect(DatabaseConnector database, string conditions)
        {
            Database = database;
            Conditions = conditions;
        }

        internal DatabaseConnector Database { get; }

        internal string Conditions { get; }
    }
}
