using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Draderel.Common.Database;

namespace Draderel.Common.Db
{
    /// <summary>
    ///     A table of the Draderel shop, queried with a condition whose <c>@name</c> parameters come from an object's properties.
    /// </summary>
    public class ShopTable
    {
        private readonly DatabaseConnector db;
        private readonly string name;

        public ShopTable(DatabaseConnector db, string name)
        {
            this.db = db;
            this.name = name;
        }

        public List<Dictionary<string, object>> Select(string columns, string where, object parameters)
        {
            var rows = new List<Dictionary<string, object>>();
            db.Read(Sql(columns, where), Parameters(parameters), record =>
            {
                var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                for (int i = 0; i < record.FieldCount; i++)
                {
                    row[record.GetName(i)] = record.GetValue(i);
                }
                rows.Add(row);
            });
            return rows;
        }

        public T SelectScalar<T>(string column, string where, object parameters)
        {
            object value = db.ExecuteScalar(Sql(column, where) + " LIMIT 1", Parameters(parameters));
            if (value == null || value is DBNull)
            {
                return default(T);
            }
            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)Convert.ChangeType(value, type);
        }

        /// <summary>
        ///     The description as a summary of plain text, as the Wawi's article text takes it (cBeschreibung): its HTML tags
        ///     dropped, its entities decoded and its blanks folded; empty for none.
        /// </summary>
        public static string CreateSummaryDescription(string description)
        {
            if (string.IsNullOrEmpty(description))
            {
                return string.Empty;
            }
            string text = WebUtility.HtmlDecode(Regex.Replace(description, "<[^>]*>", " "));
            return Regex.Replace(text, @"\s+", " ").Trim();
        }

        private string Sql(string columns, string where)
        {
            return "SELECT " + columns + " FROM " + name + " WHERE " + where;
        }

        private static IEnumerable<KeyValuePair<string, object>> Parameters(object parameters)
        {
            return parameters.GetType().GetProperties()
                .Select(p => new KeyValuePair<string, object>("@" + p.Name, p.GetValue(parameters)));
        }
    }
}
