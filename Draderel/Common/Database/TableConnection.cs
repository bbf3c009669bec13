namespace Draderel.Common.Database
{
    /// <summary>A database with one table to write rows to (<see cref="DatabaseConnector.Clone"/>).</summary>
    public partial class TableConnection
    {
        private readonly DatabaseConnector database;
        private readonly string tableName;

        internal TableConnection(DatabaseConnector database, string tableName)
        {
            this.database = database;
            this.tableName = tableName;
        }

        /// <summary>Writes the row to the table: updates it where its key is taken.</summary>
        public void SaveDataRow(WawiDataRow row)
        {
            database.Save(row.To(WawiDataRow.Create(tableName)));
        }

        /// <summary>A new row of the table, of its table class where there is one.</summary>
        public TableObject CreateNewDataRow()
        {
            TableObject row = WawiDataRow.Create(tableName);
            row.WawiDatabase = database;
            return row;
        }
    }
}
