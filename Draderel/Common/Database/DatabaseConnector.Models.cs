using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     The statements the generated Wawi models (UnicornLib's Tables and Views) run: plain SQL with positional
    ///     parameters and the first row of a table.
    /// </summary>
    public partial class DatabaseConnector
    {
        /// <summary>The first value the query reads, as text; null when it reads none.</summary>
        public string getWert(string sql)
        {
            object value = ExecuteScalar(sql, null);
            return value == null || value is DBNull ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>The first value the query reads; the default when it reads none.</summary>
        public T getWert<T>(string sql, T defaultValue)
        {
            object value = ExecuteScalar(sql, null);
            return value == null || value is DBNull ? defaultValue : (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }

        /// <summary>Runs the statement; its values are the parameters @a, @b, … in order. The number of rows it touched.</summary>
        public int query(string sql, params object[] values)
        {
            return Execute(sql, values.Select((value, i) => new KeyValuePair<string, object>("@" + (char)('a' + i), value)));
        }

        /// <summary>The first row of the table that meets the condition (SQL); null when there is none.</summary>
        public T fetchFirst<T>(string where = null) where T : TableObject, new()
        {
            return ReadRows<T>("SELECT * FROM " + new T().TableName + (where != null ? " WHERE " + where : "") + " LIMIT 1", null).FirstOrDefault();
        }
    }
}
