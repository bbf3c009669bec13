/*
 * Runs one query per call on a new MySqlConnection built from the connection string. Parameter
 * names written with ':' are rewritten to the '@' form before they are bound. The first row goes
 * to a caller's delegate, whose result is returned. The connection, command and reader are all
 * disposed before the call returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace Draderel.Common.Db
{
    /// <summary>
    ///     A plain query on a MariaDB database, with parameters written <c>:name</c>.
    /// </summary>
    public class MariaDb
    {
        public class MariaDbParameter
        {
            public MariaDbParameter(string name, object value)
            {
                Name = name;
                Value = value;
            }

            public string Name { get; }

            public object Value { get; }
        }

        private readonly string connectionString;

        public MariaDb(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        ///     What the reader makes of the first row, or the default when there is none.
        /// </summary>
        public T ExecuteReader<T>(string sql, List<MariaDbParameter> parameters, Func<IDataRecord, T> read)
        {
            using (var connection = new MySqlConnection(connectionString))
            using (var command = new MySqlCommand(sql, connection))
            {
                // The list must be given, empty for no parameters; a null list throws here.
                foreach (MariaDbParameter parameter in parameters)
                {
                    // For example, ":kShop" becomes "@kShop", and "@kShop" stays as it is.
                    string name = "@" + parameter.Name.TrimStart(':', '@');
                    // Every occurrence of the name in the text is rewritten to the '@' form, so
                    // the text and the bound parameter match.
                    command.CommandText = command.CommandText.Replace(parameter.Name, name);
                    command.Parameters.AddWithValue(name, parameter.Value);
                }
                connection.Open();
                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    // Only the first row is read. With none, the result is default(T), such as
                    // null for a class or 0 for int.
                    return reader.Read() ? read(reader) : default(T);
                }
            }
        }
    }
}
