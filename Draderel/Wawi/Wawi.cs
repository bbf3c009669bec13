using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Draderel.Common.Database;
using Draderel.Utils;

namespace Draderel.Wawi
{
    /// <summary>
    ///     The Wawi of the shop whose connector works on this thread (the connector sets it), for plain SQL.
    /// </summary>
    public static class Wawi
    {
        [ThreadStatic]
        private static DatabaseConnector current;

        public static DatabaseConnector Current
        {
            get { return current; }
            set { current = value; }
        }

        /// <summary>
        ///     The rows of the query on the Wawi, each column by name: NULL as null, dates as text (yyyy-MM-dd HH:mm:ss),
        ///     other values as read. None while no Wawi is connected.
        /// </summary>
        public static Option<WawiRows> QDapi(string sql)
        {
            if (current == null)
            {
                return new None<WawiRows>();
            }
            var rows = new List<Dictionary<string, object>>();
            using (ISqlReader reader = current.CreateReader(sql))
            {
                IDataReader data = reader.Reader;
                while (data.Read())
                {
                    var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < data.FieldCount; i++)
                    {
                        object value = data.GetValue(i);
                        row[data.GetName(i)] = value is DBNull ? null
                            : value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
                            : value;
                    }
                    rows.Add(row);
                }
            }
            return new WawiRows(rows);
        }

        /// <summary>The first row of the query's rows, if there is a query and a row.</summary>
        public static Option<Dictionary<string, object>> FirstRow(this Option<WawiRows> query)
        {
            return query.HasValue ? query.Get().FirstRow() : new None<Dictionary<string, object>>();
        }
    }
}
