using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Attribute = Draderel.Wawi.JTL.Table.Attribute;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     Statements written as templates (TKundenGruppe): <c>{{__TABLE_TKUNDENGRUPPE__}}</c> names a table, <c>{{0}}</c>
    ///     the first value given, written into the statement as an SQL literal.
    /// </summary>
    public partial class DatabaseConnector
    {
        private static readonly Regex placeholder = new Regex(@"\{\{(?:__TABLE_([A-Za-z0-9_]+?)__|(\d+))\}\}");

        /// <summary>Runs the statement with the values in its placeholders; the number of rows it touched.</summary>
        public int ExecuteNonQuery(string sql, params object[] values)
        {
            return Execute(FillTemplate(sql, values));
        }

        /// <summary>The rows of the query, with the two values in its placeholders, read as rows of the table class given.</summary>
        public Array ExecuteReader(string sql, object value0, object value1, Type type)
        {
            var rows = new List<TableObject>();
            Read(FillTemplate(sql, new[] { value0, value1 }), null, record => rows.Add(ReadRow(type, record)));
            Array result = Array.CreateInstance(type, rows.Count);
            for (int i = 0; i < rows.Count; i++)
            {
                result.SetValue(rows[i], i);
            }
            return result;
        }

        /// <summary>The rows of the table class whose column holds the condition's value, sorted by the order's column, at most as many as the limit.</summary>
        public Array GetByAttribute(Type type, Attribute condition, Attribute order, int limit)
        {
            TableObject prototype = TableObject.Prototype(type);
            TableObject.AssertNoInjection(this, prototype.TableName, condition.Name);
            TableObject.AssertNoInjection(this, prototype.TableName, order.Name);
            string sql = "SELECT * FROM " + prototype.TableName + " WHERE `" + condition.Name + "` = @value ORDER BY `" + order.Name + "` "
                         + (order.Order == Constants.ASCENDING ? "ASC" : "DESC") + " LIMIT " + limit;
            var rows = new List<TableObject>();
            Read(sql, new[] { new KeyValuePair<string, object>("@value", condition.Value) }, record => rows.Add(ReadRow(type, record)));
            Array result = Array.CreateInstance(type, rows.Count);
            for (int i = 0; i < rows.Count; i++)
            {
                result.SetValue(rows[i], i);
            }
            return result;
        }

        private TableObject ReadRow(Type type, System.Data.IDataRecord record)
        {
            var row = (TableObject)Activator.CreateInstance(type, true);
            row.SetColumns(record);
            row.WawiDatabase = this;
            return row;
        }

        /// <summary>The statement with its placeholders filled; a value placeholder without a value is refused.</summary>
        private static string FillTemplate(string sql, object[] values)
        {
            return placeholder.Replace(sql, match =>
            {
                if (match.Groups[1].Success)
                {
                    return match.Groups[1].Value.ToLowerInvariant();
                }
                int index = int.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture);
                if (index >= values.Length)
                {
                    throw new ArgumentException("The statement names a value it is not given: " + match.Value + " in " + sql);
                }
                return Literal(values[index]);
            });
        }

        private static string Literal(object value)
        {
            if (value == null || value is DBNull)
            {
                return "NULL";
            }
            if (value is bool)
            {
                return (bool)value ? "1" : "0";
            }
            TypeCode code = Convert.GetTypeCode(value);
            if (code >= TypeCode.SByte && code <= TypeCode.Decimal)
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            return "'" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(value, CultureInfo.InvariantCulture)) + "'";
        }
    }
}
