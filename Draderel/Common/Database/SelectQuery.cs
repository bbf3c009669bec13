using System.Collections.Generic;
using System.Linq;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     Reads rows of one table: <c>db.Select&lt;T&gt;().Where(column, value).Execute()</c>.
    /// </summary>
    public class SelectQuery<T> where T : TableObject, new()
    {
        private readonly DatabaseConnector db;
        private readonly T table = new T();
        private readonly Conditions conditions;
        private string order = string.Empty;

        internal SelectQuery(DatabaseConnector db)
        {
            this.db = db;
            conditions = new Conditions(table);
        }

        public SelectQuery<T> Where(Column column, object value)
        {
            return Where(column, "=", value);
        }

        public SelectQuery<T> Where(Column column, string op, object value)
        {
            conditions.Add(column, op, value);
            return this;
        }

        public SelectQuery<T> WhereRaw(string sql)
        {
            conditions.AddRaw(sql);
            return this;
        }

        /// <summary>The condition <paramref name="column"/> = <paramref name="value"/>, known by the name given.</summary>
        public SelectQuery<T> Where(string name, Column column, object value)
        {
            return Where(column, value);
        }

        /// <summary>The condition <paramref name="column"/> <paramref name="op"/> <paramref name="value"/>, known by the name given.</summary>
        public SelectQuery<T> Where(string name, Column column, string op, object value)
        {
            return Where(column, op, value);
        }

        /// <summary>The condition as SQL, about the column (<paramref name="column"/> <paramref name="op"/> …) it names.</summary>
        public SelectQuery<T> WhereRaw(string sql, Column column, string op)
        {
            return WhereRaw(sql);
        }

        public SelectQuery<T> OrderBy(Column column, bool descending = false)
        {
            order = " ORDER BY `" + table.ColumnOf(column.Name) + "`" + (descending ? " DESC" : string.Empty);
            return this;
        }

        public List<T> Execute()
        {
            return Read(string.Empty);
        }

        public T ExecuteFirst()
        {
            return Read(" LIMIT 1").FirstOrDefault();
        }

        private List<T> Read(string limit)
        {
            return db.ReadRows<T>("SELECT * FROM " + table.TableName + conditions + order + limit, conditions.Parameters);
        }
    }
}
