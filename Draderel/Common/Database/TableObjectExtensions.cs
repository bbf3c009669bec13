using System;
using System.Collections.Generic;
using System.Linq;

namespace Draderel.Common.Database
{
    /// <summary>The rows of a table found by example.</summary>
    public static class TableObjectExtensions
    {
        /// <summary>
        ///     The rows of the table that hold the values set in the row (<c>new THersteller { Name = name }.Select(wawi)</c>):
        ///     each registered column whose value is not its type's default is a condition.
        /// </summary>
        public static List<T> Select<T>(this T row, DatabaseConnector databaseConnector) where T : TableObject, new()
        {
            var conditions = new Conditions(row);
            string where = string.Join(" AND ", row.WriteColumns()
                .Select(c => new { c.Column, Value = c.Get() })
                .Where(c => c.Value != null && !c.Value.Equals(c.Value.GetType().IsValueType ? Activator.CreateInstance(c.Value.GetType()) : null))
                .Select(c => "`" + c.Column + "` = " + conditions.AddParameter(c.Value)));
            return databaseConnector.ReadRows<T>("SELECT * FROM " + row.TableName + (where.Length > 0 ? " WHERE " + where : ""), conditions.Parameters);
        }
    }
}
