using System;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     The column kinds of the tables that add their columns by definition (<c>AddColumn("cName varchar(255)",
    ///     TableColumn.Type.NotNull)</c>).
    /// </summary>
    public static class TableColumn
    {
        [Flags]
        public enum Type
        {
            None = 0,
            PrimaryKey = 1,
            /// <summary>The key, read and written as the row's Id.</summary>
            PrimaryKey_ID = 1024,
            AutoIncrement = 2,
            PkDatabaseProcedure = 4,
            NotNull = 8,
            DefaultValue = 16,
            String = 32,
            Int = 64,
            Number = 128,
            Boolean = 256,
            Binary = 512,
        }
    }
}
