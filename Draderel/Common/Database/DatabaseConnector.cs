using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;
using Draderel.Common.Settings;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     A connection to one database (Unicorn, licence or a shop's JTL-Wawi) and the statements run on it.
    /// </summary>
    public partial class DatabaseConnector : IDisposable
    {
        private MySqlConnection connection;
        private MySqlTransaction transaction;

        public string ConnectionString { get; private set; }

        /// <summary>Which database this is, where a cache keeps something per database (the shop's id for its Wawi).</summary>
        public long Id { get; set; }

        public SqlProcedureConnection SqlConnection => new SqlProcedureConnection(this);

        public void Connect(Login login, bool pooling)
        {
            if (login == null)
            {
                throw new DatabaseException("No database declared", null);
            }
            Disconnect();
            ConnectionString = login.ToConnectionString(pooling);
            connection = new MySqlConnection(ConnectionString);
            try
            {
                connection.Open();
            }
            catch (MySqlException e)
            {
                connection = null;
                throw new DatabaseException(string.Format("Could not connect to {0} on {1}", login.Database, login.Instance), e);
            }
        }

        public void Disconnect()
        {
            if (connection != null)
            {
                connection.Close();
                connection = null;
            }
            transaction = null;
        }

        public void Dispose()
        {
            Disconnect();
        }

        /// <summary>
        ///     Runs the action on a connection to the database of the login, closed afterwards.
        /// </summary>
        public static void DoWith(Action<DatabaseConnector> action, Login login)
        {
            using (var db = new DatabaseConnector())
            {
                db.Connect(login, true);
                action(db);
            }
        }

        public static void DoWithUnicorn(Action<DatabaseConnector> action)
        {
            DoWith(action, new UnicornLogin());
        }

        /// <summary>
        ///     Runs the action on the JTL-Wawi of the shop; with <paramref name="catchErrors"/> a failure is logged, not thrown.
        /// </summary>
        public static void DoWithWawi(DatabaseConnector unicorn, UShop shop, Action<DatabaseConnector> action, bool catchErrors = false)
        {
            try
            {
                DoWith(action, SettingsConnector.LoadSettings(unicorn, shop, false).JtlAccess);
            }
            catch (Exception e) when (catchErrors)
            {
                Log.Error(string.Format("Wawi of shop {0}:", shop), e);
            }
        }

        /// <summary>The Wawi's version, as its database records it.</summary>
        private const string WawiVersionSql = "SELECT cVersion FROM tversion LIMIT 1";

        /// <summary>
        ///     The version of the JTL-Wawi whose database the connection string names.
        /// </summary>
        public static string GetDatabaseVersion(string connectionString)
        {
            using (var db = new DatabaseConnector { ConnectionString = connectionString, connection = new MySqlConnection(connectionString) })
            {
                db.connection.Open();
                return Convert.ToString(db.ExecuteScalar(WawiVersionSql, null));
            }
        }

        /// <summary>Whether the Wawi of this connection (tversion.cVersion) is newer than the version.</summary>
        public bool IsWawiVersionGreater(string version)
        {
            return new Version(Convert.ToString(ExecuteScalar(WawiVersionSql, null))) > new Version(version);
        }

        public SelectQuery<T> Select<T>() where T : TableObject, new()
        {
            return new SelectQuery<T>(this);
        }

        /// <summary>The rows of the table that meet the condition (SQL).</summary>
        public List<T> Select<T>(string where) where T : TableObject, new()
        {
            return Select<T>().WhereRaw(where).Execute();
        }

        public AggregateQuery<T> AggregateFunction<T>() where T : TableObject, new()
        {
            return new AggregateQuery<T>(this);
        }

        public TableQuery<T> Table<T>() where T : TableObject, new()
        {
            return new TableQuery<T>(this);
        }

        public DeleteQuery<T> Delete<T>() where T : TableObject, new()
        {
            return new DeleteQuery<T>(this);
        }

        public UpdateQuery Update(TableObject row)
        {
            return new UpdateQuery(this, row);
        }

        public void Insert(TableObject row)
        {
            row.PreInsert(this);
            Write(row, false);
        }

        /// <summary>
        ///     Inserts the row, or updates it where its key is taken.
        /// </summary>
        public void Save(TableObject row)
        {
            Write(row, true);
        }

        /// <summary>Inserts the row through the view of its table; the key it got.</summary>
        public long InsertView(string view, TableObject row)
        {
            TableObject.AssertNoInjection(this, view, row.KeyName ?? view);
            row.PreInsert(this);
            Write(row, false, view);
            return row.KeyName != null ? Convert.ToInt64(row.KeyValue) : 0;
        }

        /// <summary>The first row the query reads; the parameters are the properties of an object (<c>new { VorlageName = "x" }</c> for <c>@VorlageName</c>).</summary>
        public T Read<T>(string sql, object parameters) where T : TableObject, new()
        {
            return this.Query<T>(sql, parameters).FirstOrDefault();
        }

        /// <summary>This database, to write rows of the table to.</summary>
        public TableConnection Clone(string tableName)
        {
            return new TableConnection(this, tableName);
        }

        /// <summary>The database itself, for the rows that connect to it (<see cref="TableObject.Connect"/>).</summary>
        public DatabaseConnector Connection => this;

        public int Execute(string sql)
        {
            return Execute(sql, null);
        }

        public string Escape(string text)
        {
            return MySqlHelper.EscapeString(text);
        }

        public string Escape(long? number)
        {
            return Convert.ToString(number);
        }

        /// <summary>The first row that meets the condition; the condition is a format (<see cref="string.Format(string, object[])"/>) of the values.</summary>
        public T GetWhere<T>(string condition, params object[] values) where T : TableObject, new()
        {
            var prototype = new T();
            return ReadRows<T>("SELECT * FROM " + prototype.TableName + " WHERE " + string.Format(condition, values), null).FirstOrDefault();
        }

        /// <summary>
        ///     A reader over the rows of the query; the caller disposes it.
        /// </summary>
        public ISqlReader CreateReader(string sql)
        {
            if (connection == null)
            {
                throw new DatabaseException("Not connected", null);
            }
            try
            {
                return new SqlReader(new MySqlCommand(sql, connection, transaction?.Connection != null ? transaction : null));
            }
            catch (MySqlException e)
            {
                throw new DatabaseException(e.Message + " in: " + sql, e);
            }
        }

        public IDbTransaction BeginTransaction()
        {
            return transaction = connection.BeginTransaction();
        }

        internal int Execute(string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            return Run(sql, parameters, command => command.ExecuteNonQuery());
        }

        internal object ExecuteScalar(string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            return Run(sql, parameters, command => command.ExecuteScalar());
        }

        internal void Read(string sql, IEnumerable<KeyValuePair<string, object>> parameters, Action<IDataRecord> onRow)
        {
            Run(sql, parameters, command =>
            {
                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        onRow(reader);
                    }
                }
                return 0;
            });
        }

        /// <summary>The row of the table whose key is the id; null when there is none.</summary>
        public T SelectRow<T>(long id) where T : TableObject, new()
        {
            return (T)GetByPrimaryKey(typeof(T), id);
        }

        /// <summary>The row of the table of the type whose key is the id; null when there is none.</summary>
        public TableObject GetByPrimaryKey(Type type, long id)
        {
            TableObject prototype = TableObject.Prototype(type);
            TableObject.AssertNoInjection(this, prototype.TableName, prototype.KeyName);
            TableObject row = null;
            Read("SELECT * FROM " + prototype.TableName + " WHERE " + prototype.KeyName + " = @id",
                new[] { new KeyValuePair<string, object>("@id", id) }, record => row = ReadRow(type, record));
            return row;
        }

        /// <summary>The rows the query reads, each knowing the database it was read from.</summary>
        internal List<T> ReadRows<T>(string sql, IEnumerable<KeyValuePair<string, object>> parameters) where T : TableObject, new()
        {
            var rows = new List<T>();
            Read(sql, parameters, record =>
            {
                var row = record.GetTableObject<T>();
                row.WawiDatabase = this;
                rows.Add(row);
            });
            return rows;
        }

        private void Write(TableObject row, bool update, string table = null)
        {
            string key = row.KeyName;
            object keyValue = key != null ? row.KeyValue : null;
            bool generateKey = key != null && row.AutoIncrement && (keyValue == null || IsNumber(keyValue) && Convert.ToInt64(keyValue) == 0);
            var conditions = new Conditions(row);
            var columns = row.WriteColumns().Where(c => !(generateKey && c.Column == key)).ToList();
            string sql = "INSERT INTO " + (table ?? row.TableName) + " (" + string.Join(", ", columns.Select(c => "`" + c.Column + "`")) + ") VALUES ("
                         + string.Join(", ", columns.Select(c => conditions.AddParameter(c.Get()))) + ")";
            if (update && !generateKey)
            {
                sql += " ON DUPLICATE KEY UPDATE " + string.Join(", ", columns.Select(c => "`" + c.Column + "` = VALUES(`" + c.Column + "`)"));
            }
            Run(sql, conditions.Parameters, command =>
            {
                command.ExecuteNonQuery();
                if (generateKey)
                {
                    row.SetKeyValue(command.LastInsertedId);
                }
                return 0;
            });
        }

        /// <summary>Whether the key is a number (a binary or text key is never handed out by the database).</summary>
        private static bool IsNumber(object value)
        {
            TypeCode code = Convert.GetTypeCode(value);
            return code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }

        private TResult Run<TResult>(string sql, IEnumerable<KeyValuePair<string, object>> parameters, Func<MySqlCommand, TResult> run)
        {
            if (connection == null)
            {
                throw new DatabaseException("Not connected", null);
            }
            using (var command = new MySqlCommand(sql, connection))
            {
                if (transaction != null && transaction.Connection != null)
                {
                    command.Transaction = transaction;
                }
                foreach (var parameter in parameters ?? Enumerable.Empty<KeyValuePair<string, object>>())
                {
                    command.Parameters.AddWithValue(parameter.Key, parameter.Value ?? DBNull.Value);
                }
                try
                {
                    return run(command);
                }
                catch (MySqlException e)
                {
                    throw new DatabaseException(e.Message + " in: " + sql, e);
                }
            }
        }
    }
}
