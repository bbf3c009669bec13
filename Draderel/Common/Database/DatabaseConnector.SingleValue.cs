using System;
using System.Globalization;
using System.Linq;

namespace Draderel.Common.Database
{
    /// <summary>Single values as the JTL NewTable rows read them.</summary>
    public partial class DatabaseConnector
    {
        /// <summary>The value of the first row the query finds; the type's default when it finds none.</summary>
        public TValue QuerySingleValue<T, TValue>(ValueQuery<T, TValue> query) where T : TableObject, new()
        {
            object value = ExecuteScalar(query.Sql, query.From.Conditions.Parameters);
            Type type = Nullable.GetUnderlyingType(typeof(TValue)) ?? typeof(TValue);
            return value == null || value is DBNull ? default(TValue) : (TValue)Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        ///     The first value the query reads as a number, 0 when it reads none; the query is a format
        ///     (<see cref="string.Format(string, object[])"/>) of the values, texts escaped.
        /// </summary>
        public long GetLong(string sql, params object[] values)
        {
            object value = ExecuteScalar(string.Format(CultureInfo.InvariantCulture, sql,
                values.Select(v => v is string ? Escape((string)v) : v).ToArray()), null);
            return value == null || value is DBNull ? 0 : Convert.ToInt64(value, CultureInfo.InvariantCulture);
        }
    }
}
