using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     Base of a row: the table it lives in and which of its properties stand for which column.
    /// </summary>
    public abstract class TableObject
    {
        private static readonly ConcurrentDictionary<Type, TableObject> prototypes = new ConcurrentDictionary<Type, TableObject>();
        private static readonly Regex identifier = new Regex(@"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)?$");

        private static readonly ConcurrentDictionary<Type, string> registeredKeys = new ConcurrentDictionary<Type, string>();

        private List<KeyValuePair<string, PropertyInfo>> columnMap;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The kinds of column, as the older tables register them.</summary>
        public enum DbType
        {
            Integer,
            String,
            Decimal,
            DateTime,
            Date,
            Byte,
        }

        public abstract string TableName { get; }

        public int Id { get; set; }

        /// <summary>The database the row was read from.</summary>
        public DatabaseConnector WawiDatabase { get; internal set; }

        /// <summary>
        ///     The column of <see cref="Id"/>: the one registered for it, or by the JTL convention "k" and the table's name
        ///     (tVersand: kVersand); null when the row has none.
        /// </summary>
        public virtual string KeyName
        {
            get
            {
                if (!HasId)
                {
                    return null;
                }
                string registered;
                return ColumnMap.Where(c => c.Value.Name == nameof(Id)).Select(c => c.Key).FirstOrDefault()
                       ?? (registeredKeys.TryGetValue(GetType(), out registered) ? registered : ConventionalKey);
            }
        }

        private string ConventionalKey
        {
            get
            {
                string table = TableName.Substring(TableName.LastIndexOf('.') + 1);
                return "k" + (table.StartsWith("t", StringComparison.OrdinalIgnoreCase) ? table.Substring(1) : table);
            }
        }

        public virtual bool HasId
        {
            get { return true; }
        }

        public virtual bool AutoIncrement
        {
            get { return false; }
        }

        public virtual void PreInsert(DatabaseConnector databaseConnector)
        {
        }

        protected abstract void RegisterColumns();

        /// <param name="key">Whether the column is (part of) the key; the key of <see cref="Id"/> is known anyway.</param>
        protected void RegisterColumn(string column, string property, bool key = false)
        {
            PropertyInfo info = GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(p => p.Name == property)
                .OrderBy(p => p.DeclaringType == GetType() ? 0 : 1)
                .FirstOrDefault();
            if (info != null)
            {
                (columnMap ?? (columnMap = new List<KeyValuePair<string, PropertyInfo>>())).Add(new KeyValuePair<string, PropertyInfo>(column, info));
            }
        }

        /// <summary>
        ///     Registers a JTL column for the property of its name without the type prefix (cIdentCode: IdentCode), or for
        ///     <see cref="Id"/> when it is the table's key.
        /// </summary>
        protected void RegisterColumn(string column)
        {
            RegisterColumn(column, string.Equals(column, ConventionalKey, StringComparison.OrdinalIgnoreCase) ? nameof(Id) : column.TrimStart('k', 'c', 'n', 'f', 'd', 'b', 'l'));
        }

        protected void RegisterColumn(string column, DbType type, int length = -1, bool nullable = true)
        {
            RegisterColumn(column);
        }

        /// <summary>
        ///     For the tables that keep their columns as values (<see cref="GetValue{T}"/>): every column read is kept, so
        ///     there is nothing more to register.
        /// </summary>
        protected void RegisterColumn(object value)
        {
        }

        /// <summary>The key column of the table of <typeparamref name="T"/>.</summary>
        protected static void RegisterTable<T>(string keyColumn) where T : TableObject
        {
            registeredKeys[typeof(T)] = keyColumn;
        }

        /// <summary>The value read for a column that no property stands for.</summary>
        protected T GetValue<T>(string column)
        {
            object value;
            return values.TryGetValue(column, out value) ? (T)ToType(value, typeof(T)) : default(T);
        }

        protected void SetValue(string column, object value)
        {
            values[column] = value;
        }

        /// <summary>
        ///     Refuses table and key names that are not plain identifiers, since they are pasted into SQL.
        /// </summary>
        public static void AssertNoInjection(DatabaseConnector databaseConnector, string tableName, string keyName)
        {
            foreach (string name in new[] { tableName, keyName })
            {
                if (name == null || !identifier.IsMatch(name))
                {
                    throw new ArgumentException("Not a table or column name: " + name);
                }
            }
        }

        /// <summary>The columns as the table registers them, kept once per table.</summary>
        internal IList<KeyValuePair<string, PropertyInfo>> ColumnMap
        {
            get
            {
                TableObject prototype = Prototype(GetType());
                lock (prototype)
                {
                    if (prototype.columnMap == null)
                    {
                        prototype.RegisterColumns();
                    }
                    return prototype.columnMap ?? (prototype.columnMap = new List<KeyValuePair<string, PropertyInfo>>());
                }
            }
        }

        internal static TableObject Prototype(Type type)
        {
            return prototypes.GetOrAdd(type, t => (TableObject)Activator.CreateInstance(t, true));
        }

        /// <summary>
        ///     The database column of a column or property name.
        /// </summary>
        internal string ColumnOf(string name)
        {
            foreach (var column in WriteColumns())
            {
                if (column.Value.Name == name || string.Equals(column.Key, name, StringComparison.OrdinalIgnoreCase))
                {
                    return column.Key;
                }
            }
            return name;
        }

        /// <summary>
        ///     The columns written for the row: the registered ones, and the key where it is not registered.
        /// </summary>
        internal List<KeyValuePair<string, PropertyInfo>> WriteColumns()
        {
            var columns = new List<KeyValuePair<string, PropertyInfo>>(ColumnMap);
            string key = KeyName;
            if (key != null && !columns.Any(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)))
            {
                columns.Insert(0, new KeyValuePair<string, PropertyInfo>(key, typeof(TableObject).GetProperty(nameof(Id))));
            }
            return columns;
        }

        internal void SetColumn(string column, object value)
        {
            bool mapped = false;
            foreach (var entry in WriteColumns().Where(c => string.Equals(c.Key, column, StringComparison.OrdinalIgnoreCase)))
            {
                entry.Value.SetValue(this, ToType(value, entry.Value.PropertyType));
                mapped = true;
            }
            if (!mapped)
            {
                values[column] = value is DBNull ? null : value;
            }
        }

        internal static object ToDatabase(object value)
        {
            return value != null && value.GetType().IsEnum ? value.ToString() : value;
        }

        private static object ToType(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull)
            {
                return type.IsValueType && target == type ? Activator.CreateInstance(type) : null;
            }
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            if (target.IsEnum)
            {
                string text = value as string;
                return text != null ? Enum.Parse(target, text, true) : Enum.ToObject(target, Convert.ToInt64(value));
            }
            if (target == typeof(bool) && value is string)
            {
                string text = ((string)value).Trim();
                return text == "1" || text.Equals("Y", StringComparison.OrdinalIgnoreCase) || text.Equals("true", StringComparison.OrdinalIgnoreCase);
            }
            if (target == typeof(Guid))
            {
                return value is byte[] ? new Guid((byte[])value) : Guid.Parse(value.ToString());
            }
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
