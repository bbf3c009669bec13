using System;
using System.Collections.Generic;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     A statement given as SQL (<c>db.Query.Add("SELECT …")</c>).
    /// </summary>
    public class QueryStatement
    {
        private readonly DatabaseConnector db;
        private readonly string sql;

        internal QueryStatement(DatabaseConnector db, string sql)
        {
            this.db = db;
            this.sql = sql;
        }

        /// <summary>The columns of the first row the statement reads; null when it reads none.</summary>
        public List<QueryValue> readFirstRow()
        {
            List<QueryValue> values = null;
            db.Read(sql, null, record =>
            {
                if (values == null)
                {
                    values = new List<QueryValue>();
                    for (int i = 0; i < record.FieldCount; i++)
                    {
                        values.Add(new QueryValue(record.GetName(i), record.IsDBNull(i) ? null : Convert.ToString(record.GetValue(i))));
                    }
                }
            });
            return values;
        }
    }
}
