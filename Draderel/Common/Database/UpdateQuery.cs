/*
 * Builds and runs one UPDATE for a single TableObject. Every written column except the key becomes
 * a parameterised SET clause, and a condition on the key's column and value picks the row. Execute
 * hands back whatever db.Execute returns.
 */
using System.Collections.Generic;
using System.Linq;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     Writes the columns of a row back to its table, found by its key: <c>db.Update(row).Execute()</c>.
    /// </summary>
    public class UpdateQuery
    {
        private readonly DatabaseConnector db;
        private readonly TableObject row;

        internal UpdateQuery(DatabaseConnector db, TableObject row)
        {
            this.db = db;
            this.row = row;
        }

        public int Execute()
        {
            string key = row.KeyName;
            var conditions = new Conditions(row);
            // The key is left out of SET, with names compared case-insensitively, so a column
            // "KTASK" counts as the key "kTask".
            List<string> sets = row.WriteColumns().Where(c => !string.Equals(c.Column, key, System.StringComparison.OrdinalIgnoreCase))
                .Select(c => "`" + c.Column + "` = " + conditions.AddParameter(c.Get()))
                .ToList();
            // One Conditions object collects both the SET values and the key condition, so a
            // single parameter list serves the whole statement.
            conditions.Add(new Column(key), "=", row.KeyValue);
            return db.Execute("UPDATE " + row.TableName + " SET " + string.Join(", ", sets) + conditions, conditions.Parameters);
        }
    }
}
