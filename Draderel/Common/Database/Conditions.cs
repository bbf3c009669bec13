/*
 * Collects one table's query conditions, joined with AND, and the parameters that hold their
 * values. Add maps a property name to its column through the table, and ToString gives the clause
 * to append to the statement.
 */
using System.Collections.Generic;
using System.Text;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     The WHERE part of a query on one table, with its parameters.
    /// </summary>
    internal sealed class Conditions
    {
        private readonly TableObject table;
        private readonly List<string> parts = new List<string>();

        public Conditions(TableObject table)
        {
            this.table = table;
            Parameters = new List<KeyValuePair<string, object>>();
        }

        public List<KeyValuePair<string, object>> Parameters { get; }

        public string AddParameter(object value)
        {
            // Named by the count so far, so the first value is @p0 and the next @p1, each unique
            // within this query.
            string name = "@p" + Parameters.Count;
            Parameters.Add(new KeyValuePair<string, object>(name, TableObject.ToDatabase(value)));
            return name;
        }

        public void Add(Column column, string op, object value)
        {
            string name = "`" + table.ColumnOf(column.Name) + "`";
            // A null cannot be compared through a parameter, so "=" becomes IS NULL and any other
            // operator IS NOT NULL.
            if (value == null)
            {
                parts.Add(name + (op == "=" ? " IS NULL" : " IS NOT NULL"));
            }
            else
            {
                parts.Add(name + " " + op + " " + AddParameter(value));
            }
        }

        public void AddRaw(string sql)
        {
            parts.Add("(" + sql + ")");
        }

        public override string ToString()
        {
            var sql = new StringBuilder();
            // With no conditions the text is empty and every row is read; otherwise it begins with
            // a space to follow the table name.
            if (parts.Count > 0)
            {
                sql.Append(" WHERE ").Append(string.Join(" AND ", parts));
            }
            return sql.ToString();
        }
    }
}
