using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     A query the addons build step by step: <c>db.Query.table(name).selectAll().where(condition).readFirstRow()</c>.
    ///     Conditions are SQL; <see cref="QueryColumn.IsE"/> writes them with the value escaped.
    /// </summary>
    public partial class QueryBuilder
    {
        private readonly DatabaseConnector db;
        private readonly List<string> columns = new List<string>();
        private readonly List<string> conditions = new List<string>();
        private string tableName;
        private bool all;

        internal QueryBuilder(DatabaseConnector db)
        {
            this.db = db;
        }

        public QueryBuilder table(string name)
        {
            tableName = name;
            return this;
        }

        /// <summary>Reads the column.</summary>
        public QueryBuilder value(QueryColumn column)
        {
            columns.Add(column.Name);
            return this;
        }

        /// <summary>Reads every column.</summary>
        public QueryBuilder selectAll()
        {
            all = true;
            return this;
        }

        public QueryBuilder where(string condition)
        {
            conditions.Add("(" + condition + ")");
            return this;
        }

        /// <summary>Only rows where the yes/no column is set.</summary>
        public QueryBuilder where(QueryColumn column)
        {
            return where(column.Name + " <> 0");
        }

        public QueryBuilder and(string condition)
        {
            return where(condition);
        }

        /// <summary>A statement given as SQL.</summary>
        public QueryStatement Add(string sql)
        {
            return new QueryStatement(db, sql);
        }

        /// <summary>The first row (in a list of one), read from the database given or the one the query was made on; null when none.</summary>
        public List<QueryRow> readFirstRow(DatabaseConnector database = null)
        {
            var rows = new List<QueryRow>();
            string sql = "SELECT " + (all || columns.Count == 0 ? "*" : string.Join(", ", columns)) + " FROM " + tableName
                         + (conditions.Count > 0 ? " WHERE " + string.Join(" AND ", conditions) : string.Empty) + " LIMIT 1";
            (database ?? db).Read(sql, null, record => rows.Add(new QueryRow(record)));
            return rows.Count > 0 ? rows : null;
        }

        /// <summary>The first row as an object whose properties name their columns (JsonProperty); null when none.</summary>
        public T readFirst<T>(DatabaseConnector database) where T : class
        {
            List<QueryRow> rows = readFirstRow(database);
            return rows == null ? null : JObject.FromObject(rows[0].Values).ToObject<T>();
        }
    }
}
