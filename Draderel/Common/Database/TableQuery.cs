using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     A query on one table with conditions written as SQL: <c>db.Table&lt;T&gt;().Where("cStatus = 'offen'").Execute&lt;T&gt;()</c>;
    ///     it can join a table of another database on the same server (<see cref="From{U}"/>).
    /// </summary>
    public class TableQuery<T> where T : TableObject, new()
    {
        private readonly DatabaseConnector db;
        private readonly T table = new T();
        private readonly Conditions conditions;
        private string join = string.Empty;

        internal TableQuery(DatabaseConnector db)
        {
            this.db = db;
            conditions = new Conditions(table);
        }

        public TableQuery<T> Where(string sql)
        {
            conditions.AddRaw(sql);
            return this;
        }

        /// <summary>
        ///     A column equal to the value, or (for SQL) a condition whose <c>@name</c> parameters come from the object's properties.
        /// </summary>
        public TableQuery<T> Where(string columnOrSql, object value)
        {
            if (!columnOrSql.Contains(" "))
            {
                conditions.Add(new Column(columnOrSql), "=", value);
                return this;
            }
            object parameters = value;
            foreach (var property in parameters.GetType().GetProperties())
            {
                conditions.Parameters.Add(new KeyValuePair<string, object>("@" + property.Name, TableObject.ToDatabase(property.GetValue(parameters))));
            }
            conditions.AddRaw(columnOrSql);
            return this;
        }

        /// <summary>
        ///     Joins the table of the other connector's database whose column holds this table's key.
        /// </summary>
        public TableQuery<T> From<U>(DatabaseConnector other, string otherTable, string column) where U : TableObject, new()
        {
            string database = new MySqlConnectionStringBuilder(other.ConnectionString).Database;
            join += string.Format(" JOIN {0}.{1} {1} ON {1}.{2} = {3}.{4}", database, otherTable, column, table.TableName, table.KeyName);
            return this;
        }

        public List<R> Execute<R>() where R : TableObject, new()
        {
            return db.ReadRows<R>("SELECT " + table.TableName + ".* FROM " + table.TableName + join + conditions, conditions.Parameters);
        }

        public R ExecuteFirst<R>() where R : TableObject, new()
        {
            return Execute<R>().FirstOrDefault();
        }
    }
}
