using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     Statements as the older Wawi tables (out/WawiV1, NewTable/Artikel) run them.
    /// </summary>
    public partial class DatabaseConnector
    {
        /// <summary>Runs the statement (its table placeholders filled, <c>{{__TABLE_X__}}</c>); the number of rows it touched.</summary>
        public int ExecuteNonQuery(string sql)
        {
            return Execute(FillTemplate(sql, new object[0]));
        }

        /// <summary>
        ///     Writes the row to the table of the class: over the rows whose column holds the value (escaped, as
        ///     <see cref="Escape(string)"/> gives it) and that meet the condition (SQL); inserts it where there are none.
        /// </summary>
        public void OptimisticInsert(Type type, string column, string value, string condition, TableObject row)
        {
            string table = TableObject.Prototype(type).TableName;
            TableObject.AssertNoInjection(this, table, column);
            var conditions = new Conditions(row);
            string sets = string.Join(", ", row.WriteColumns().Where(c => !string.Equals(c.Column, row.KeyName, StringComparison.OrdinalIgnoreCase))
                .Select(c => "`" + c.Column + "` = " + conditions.AddParameter(c.Get())));
            if (Execute("UPDATE " + table + " SET " + sets + " WHERE `" + column + "` = '" + value + "' AND (" + condition + ")", conditions.Parameters) == 0)
            {
                Insert(row);
            }
        }

        /// <summary>The rows the query reads, as a table.</summary>
        internal DataTable ReadTable(string sql)
        {
            return Run(sql, null, command =>
            {
                var table = new DataTable();
                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    table.Load(reader);
                }
                return table;
            });
        }
    }
}
