namespace Draderel.Common.Database
{
    /// <summary>Inserting and reading back a row as the older Wawi tables (011/src/Table) do.</summary>
    public abstract partial class TableObject
    {
        /// <summary>Inserts the row into the database.</summary>
        protected static void Insert(DatabaseConnector databaseConnector, TableObject row)
        {
            databaseConnector.Insert(row);
        }

        /// <summary>The first row that meets the conditions (SQL, with its order), of the table of the row it is handed to (<see cref="SetData"/>).</summary>
        protected static SingleSelect SelectSingle(DatabaseConnector databaseConnector, ColumnGroup group, string conditions)
        {
            return new SingleSelect(databaseConnector, conditions);
        }

        /// <summary>Reads into this row the first row of its table that the select finds; whether there was one.</summary>
        protected bool SetData(SingleSelect select)
        {
            AssertNoInjection(select.Database, TableName, TableName);
            bool found = false;
            select.Database.Read("SELECT * FROM " + TableName + " WHERE " + select.Conditions, null, record =>
            {
                if (!found)
                {
                    SetColumns(record);
                    WawiDatabase = select.Database;
                    found = true;
                }
            });
            return found;
        }
    }
}
