using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     Rows found by conditions in SQL that name the row's properties for their columns (<c>[Name] = 'x' ORDER BY [Id]</c>
    ///     for cName and the key).
    /// </summary>
    public partial class DatabaseConnector
    {
        private static readonly Regex shortName = new Regex(@"'(?:[^']|'')*'|\[(\w+)\]|\b[A-Za-z_]\w*\b");

        /// <summary>
        ///     The rows of the table that meet the condition (SQL, which may go on with ORDER BY and LIMIT); a name of a
        ///     property of the row, bracketed or not, stands for its column, texts in quotes are left as they are.
        /// </summary>
        public List<T> WhereShortFullRaw<T>(string condition) where T : TableObject, new()
        {
            var row = new T();
            string sql = shortName.Replace(condition, match =>
            {
                if (match.Value.StartsWith("'"))
                {
                    return match.Value;
                }
                bool bracketed = match.Groups[1].Success;
                string name = bracketed ? match.Groups[1].Value : match.Value;
                string column = row.ColumnOf(name);
                return bracketed || column != name ? "`" + column + "`" : name;
            });
            return ReadRows<T>("SELECT * FROM " + row.TableName + " WHERE " + sql, null);
        }

        /// <summary>The rows of the table that meet the condition, as <see cref="WhereShortFullRaw{T}"/> reads it.</summary>
        public List<T> Where<T>(string condition) where T : TableObject, new()
        {
            return WhereShortFullRaw<T>(condition);
        }

        /// <summary>Of the rows that meet the condition (as <see cref="WhereShortFullRaw{T}"/> reads it), the one of the highest key; null when none does.</summary>
        public T MaxWhere<T>(string condition) where T : TableObject, new()
        {
            return WhereShortFullRaw<T>("(" + condition + ") ORDER BY [" + nameof(TableObject.Id) + "] DESC LIMIT 1").FirstOrDefault();
        }
    }
}
