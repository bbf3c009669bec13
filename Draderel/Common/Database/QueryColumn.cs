using MySql.Data.MySqlClient;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     A column as the addons' queries (<see cref="QueryBuilder"/>) name it; it reads as its name.
    /// </summary>
    public class QueryColumn
    {
        public QueryColumn(string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>The condition that the column equals the text.</summary>
        public string IsE(string value)
        {
            return Name + " = '" + MySqlHelper.EscapeString(value ?? string.Empty) + "'";
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
