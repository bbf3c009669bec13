using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     Base of a row: the table it lives in and which of its properties stand for which column. A row registers its
    ///     columns (<see cref="RegisterColumns"/>) when first used; columns no property stands for are kept as values.
    /// </summary>
    public abstract partial class TableObject : TableRow
    {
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

        private static readonly ConcurrentDictionary<Type, TableObject> prototypes = new ConcurrentDictionary<Type, TableObject>();
        private static readonly ConcurrentDictionary<Type, string> registeredKeys = new ConcurrentDictionary<Type, string>();
        private static readonly ConcurrentDictionary<Tuple<Type, string, string>, PropertyInfo> columnProperties =
            new ConcurrentDictionary<Tuple<Type, string, string>, PropertyInfo>();
        private static readonly Regex identifier = new Regex(@"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)?$");

        [ThreadStatic]
        private static TableObject registering;

        private List<ColumnAccessor> columnMap;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public abstract string TableName { get; }

        public int Id { get; set; }

        /// <summary>The database the row was read from.</summary>
        public DatabaseConnector WawiDatabase { get; internal set; }

        /// <summary>
        ///     The row's columns with their values; in a table's registration, <c>this.Columns.Add(…)</c> adds one.
        /// </summary>
        protected new ColumnSet Columns
        {
            get { return new ColumnSet(WriteColumns().Select(c => new Column(c.Column) { Field = c.Column, Value = c.Get() }), this); }
            set { TableRow.Columns = value; }
        }

        /// <summary>
        ///     The key column: the one registered as key or for <see cref="Id"/>, or by the JTL convention "k" and the table's
        ///     name (tVersand: kVersand); null when the row has none.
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
                return ColumnMap.Where(c => c.Key || c.Property == nameof(Id)).Select(c => c.Column).FirstOrDefault()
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

        /// <summary>Whether the Wawi hands out the keys of the table through a procedure.</summary>
        public virtual bool UsePkProcedure
        {
            get { return false; }
        }

        /// <summary>Inserts the row into the database; the number of rows inserted.</summary>
        public long Insert(DatabaseConnector databaseConnector)
        {
            databaseConnector.Insert(this);
            return 1;
        }

        /// <summary>Reads into this row the first row that meets the condition, with its one parameter; whether there was one.</summary>
        public bool SelectFrom(DatabaseConnector databaseConnector, string condition, string parameter, object value)
        {
            bool found = false;
            databaseConnector.Read("SELECT * FROM " + TableName + " WHERE " + condition + " LIMIT 1",
                new[] { new KeyValuePair<string, object>("@" + parameter, value) }, record =>
                {
                    SetColumns(record);
                    found = true;
                });
            return found;
        }

        /// <summary>The database <see cref="Search"/>, <see cref="Apply"/> work on.</summary>
        public void Connect(DatabaseConnector databaseConnector)
        {
            WawiDatabase = databaseConnector;
        }

        /// <summary>
        ///     Reads the first row whose column holds the value into this row; its key, or -1 when there is none. With rows read
        ///     (<see cref="Fill"/>), stands on the first of them that holds it: its position, or -1.
        /// </summary>
        public long Search(string column, object value)
        {
            if (filled != null)
            {
                return SearchFilled(column, value);
            }
            AssertNoInjection(WawiDatabase, TableName, column);
            return SelectFrom(WawiDatabase, column + " = @value", "value", value) ? PrimaryId : -1;
        }

        /// <summary>Makes this row a new one, to be inserted by <see cref="Apply"/>.</summary>
        public void AddNew()
        {
            AddFilled();
            values.Clear();
            Id = 0;
        }

        /// <summary>Writes the row to the database it is connected to: inserts a new one, updates one that has its key.</summary>
        public void Apply()
        {
            if (PrimaryId > 0)
            {
                WawiDatabase.Save(this);
            }
            else
            {
                WawiDatabase.Insert(this);
            }
        }

        /// <summary>The value of the key column.</summary>
        public long PrimaryId
        {
            get { return Convert.ToInt64(KeyValue); }
        }

        public virtual void PreInsert(DatabaseConnector databaseConnector)
        {
        }

        /// <summary>Registers the row's columns; the Lorbemex tables call this base first, which registers none.</summary>
        protected virtual void RegisterColumns()
        {
        }

        /// <param name="key">Whether the column is the table's key.</param>
        protected void RegisterColumn(string column, string property, bool key = false)
        {
            PropertyInfo info = GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(p => p.Name == property)
                .OrderBy(p => p.DeclaringType == GetType() ? 0 : 1)
                .FirstOrDefault();
            if (info != null)
            {
                Add(new ColumnAccessor(column, info.Name, info.PropertyType, () => info.GetValue(this),
                    info.CanWrite ? value => info.SetValue(this, value) : (Action<object>)(value => { }), key));
            }
        }

        /// <summary>
        ///     Registers a JTL column for the property of its name without the type prefix (cIdentCode: IdentCode), or for
        ///     <see cref="Id"/> when it is the table's key.
        /// </summary>
        protected void RegisterColumn(string column)
        {
            RegisterColumn(column, PropertyOf(column));
        }

        private string PropertyOf(string column)
        {
            return string.Equals(column, ConventionalKey, StringComparison.OrdinalIgnoreCase) ? nameof(Id) : column.TrimStart('k', 'c', 'n', 'f', 'd', 'b', 'l');
        }

        /// <summary>Registers the column as <see cref="RegisterColumn(string)"/> does.</summary>
        protected void Register(string column)
        {
            RegisterColumn(column);
        }

        /// <summary>Registers the column as <see cref="RegisterColumn(string)"/> does; the property says its type.</summary>
        protected void RegisterColumn(string column, Type type)
        {
            RegisterColumn(column);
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

        /// <summary>The key as a text (<see cref="Configuration.Value"/>): the key columns' values, joined.</summary>
        protected static string BuildPrimaryKey(params object[] keys)
        {
            return string.Join("-", keys);
        }

        /// <summary>The key column of the table of <typeparamref name="T"/>.</summary>
        protected static void RegisterTable<T>(string keyColumn) where T : TableObject
        {
            registeredKeys[typeof(T)] = keyColumn;
        }

        /// <summary>The value read for a column that no property stands for; null when the row holds none.</summary>
        protected TableValue<T> GetValue<T>(string column)
        {
            object value;
            return values.TryGetValue(column, out value) && value != null ? new TableValue<T>((T)ToType(value, typeof(T))) : null;
        }

        /// <summary>Sets the value of a column; of the one registered as the key read as <see cref="Id"/>, the Id.</summary>
        protected void SetValue(string column, object value)
        {
            if (IsIdColumn(column))
            {
                Id = Convert.ToInt32(value, CultureInfo.InvariantCulture);
                return;
            }
            values[column] = value;
        }

        /// <summary>The value read for a column; null when the row holds none.</summary>
        protected object GetValue(string column)
        {
            if (IsIdColumn(column))
            {
                return Id;
            }
            object value;
            return values.TryGetValue(column, out value) ? value : null;
        }

        /// <summary>
        ///     Adds a column by its definition: its name, then its SQL type (<c>"cName varchar(255)"</c>), or
        ///     <c>"namePk(kExportVorlage)"</c> for the key. Its value is kept as the row's value (<see cref="GetValue(string)"/>).
        /// </summary>
        protected void AddColumn(string definition, TableColumn.Type type)
        {
            Match key = Regex.Match(definition, @"^namePk\((\w+)\)");
            string column = key.Success ? key.Groups[1].Value : definition.Split(' ')[0];
            if (type.HasFlag(TableColumn.Type.PrimaryKey_ID))
            {
                Add(new ColumnAccessor(column, nameof(Id), typeof(int), () => Id, value => Id = (int)value, true));
                return;
            }
            Add(new ColumnAccessor(column, column, typeof(object), () => GetValue(column), value => values[column] = value,
                key.Success || type.HasFlag(TableColumn.Type.PrimaryKey)));
        }

        /// <summary>The value read for a column that no property stands for; the type's default when the row holds none.</summary>
        protected T GetField<T>(string column)
        {
            object value = GetValue(column);
            return value == null || value is DBNull ? default(T) : (T)ToType(value, typeof(T));
        }

        protected void SetField(string column, object value)
        {
            values[column] = value;
        }

        protected string GetString(string column)
        {
            return GetField<string>(column);
        }

        protected int GetInt(string column)
        {
            return GetField<int>(column);
        }

        protected Guid? GetGuid(string column)
        {
            return GetField<Guid?>(column);
        }

        protected void SetValue<T>(string column, T value)
        {
            SetValue(column, (object)value);
        }

        /// <summary>The groups of columns a table's columns are registered in, and that a select reads.</summary>
        public enum ColumnGroup
        {
            Default,
            AllColumns,
        }

        /// <summary>Registers the column as <see cref="RegisterColumn(string)"/> does; the property says its type.</summary>
        protected void AddColumn(string column, ColumnGroup group, Type type, int? length, bool nullable)
        {
            RegisterColumn(column);
        }

        /// <summary>The rows of the table that meet the conditions (SQL).</summary>
        protected static List<T> Select<T>(DatabaseConnector databaseConnector, ColumnGroup group, string conditions) where T : TableObject, new()
        {
            return databaseConnector.Select<T>(conditions);
        }

        public ColumnValidation<TRow, TValue> Validation<TRow, TValue>()
        {
            return new ColumnValidation<TRow, TValue>();
        }

        /// <summary>Registers the column for the property the expression reads (<c>x =&gt; this.Versand</c>), written by the rules given.</summary>
        protected void RegisterColumn<TValue, TRow, TRule>(Expression<Func<TableObject, TValue>> property, string column, ColumnValidation<TRow, TRule> validation)
        {
            PropertyInfo info = (PropertyInfo)((MemberExpression)property.Body).Member;
            Add(new ColumnAccessor(column, info.Name, info.PropertyType, () => validation.Apply(column, info.GetValue(this)),
                value => info.SetValue(this, value), false));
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

        /// <summary>Adds the column to the row that registers its columns now.</summary>
        internal static void Registering(Column column)
        {
            TableObject row = registering;
            if (row == null)
            {
                throw new InvalidOperationException("Columns are added while a table registers its columns");
            }
            var generic = column as IGenericColumn;
            if (generic != null)
            {
                row.Add(new ColumnAccessor(column.Field, column.Name, generic.Type, column.Property, generic.Setter, column.Key));
            }
            else
            {
                row.RegisterColumn(column.Field ?? column.Name, column.Field == null ? row.PropertyOf(column.Name) : column.Name, column.Key);
            }
        }

        private void Add(ColumnAccessor accessor)
        {
            (columnMap ?? (columnMap = new List<ColumnAccessor>())).Add(accessor);
        }

        /// <summary>The columns of this row, as its table registers them.</summary>
        internal IList<ColumnAccessor> ColumnMap
        {
            get
            {
                if (columnMap == null)
                {
                    columnMap = new List<ColumnAccessor>();
                    TableObject previous = registering;
                    registering = this;
                    try
                    {
                        RegisterColumns();
                        foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                        {
                            var attribute = (global::Draderel.Wawi.JTL.NewTable.TableColumnAttribute)Attribute.GetCustomAttribute(property, typeof(global::Draderel.Wawi.JTL.NewTable.TableColumnAttribute));
                            if (attribute != null)
                            {
                                RegisterColumn(attribute.Column, property.Name);
                            }
                        }
                    }
                    finally
                    {
                        registering = previous;
                    }
                }
                return columnMap;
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
            if (name == nameof(Id) && KeyName != null)
            {
                return KeyName;
            }
            foreach (ColumnAccessor column in WriteColumns())
            {
                if (column.Property == name || string.Equals(column.Column, name, StringComparison.OrdinalIgnoreCase))
                {
                    return column.Column;
                }
            }
            return name;
        }

        /// <summary>
        ///     The columns written for the row: the registered ones, and the key where it is not registered.
        /// </summary>
        internal List<ColumnAccessor> WriteColumns()
        {
            var columns = new List<ColumnAccessor>(ColumnMap);
            string key = KeyName;
            if (key != null && !columns.Any(c => string.Equals(c.Column, key, StringComparison.OrdinalIgnoreCase)))
            {
                columns.Insert(0, new ColumnAccessor(key, nameof(Id), typeof(int), () => Id, value => Id = (int)value, true));
            }
            foreach (string column in values.Keys.Where(k => !columns.Any(c => string.Equals(c.Column, k, StringComparison.OrdinalIgnoreCase))).ToList())
            {
                columns.Add(new ColumnAccessor(column, column, typeof(object), () => values[column], value => values[column] = value, false));
            }
            return columns;
        }

        /// <summary>The value of the key column.</summary>
        internal object KeyValue
        {
            get
            {
                string key = KeyName;
                return WriteColumns().First(c => string.Equals(c.Column, key, StringComparison.OrdinalIgnoreCase)).Get();
            }
        }

        internal void SetKeyValue(long value)
        {
            string key = KeyName;
            ColumnAccessor column = WriteColumns().First(c => string.Equals(c.Column, key, StringComparison.OrdinalIgnoreCase));
            column.Set(ToType(value, column.Type));
        }

        /// <summary>Takes the columns of the record the reader stands on.</summary>
        internal void SetColumns(System.Data.IDataRecord record)
        {
            for (int i = 0; i < record.FieldCount; i++)
            {
                SetColumn(record.GetName(i), record.GetValue(i));
            }
        }

        internal void SetColumn(string column, object value)
        {
            bool mapped = false;
            foreach (ColumnAccessor entry in WriteColumns().Where(c => string.Equals(c.Column, column, StringComparison.OrdinalIgnoreCase)))
            {
                entry.Set(ToType(value, entry.Type));
                mapped = true;
            }
            if (mapped)
            {
                return;
            }
            PropertyInfo property = PropertyOfColumn(column);
            if (property != null)
            {
                property.SetValue(this, ToType(value, property.PropertyType));
                Add(new ColumnAccessor(column, property.Name, property.PropertyType, () => property.GetValue(this),
                    read => property.SetValue(this, read), string.Equals(column, KeyName, StringComparison.OrdinalIgnoreCase)));
            }
            else
            {
                values[column] = value is DBNull ? null : value;
            }
        }

        /// <summary>
        ///     The property a column that no registered column takes is read into and written back from: the one of its
        ///     name without the type prefix (cName: Name) or ending in "_" and its name (Artikel_kArtikel); <see cref="Id"/>
        ///     only for the key. Null when there is none. Found once per table class and column.
        /// </summary>
        private PropertyInfo PropertyOfColumn(string column)
        {
            return columnProperties.GetOrAdd(Tuple.Create(GetType(), TableName, column), _ =>
            {
                PropertyInfo property = GetType().GetProperty(PropertyOf(column), BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase)
                                        ?? GetType().GetProperties().FirstOrDefault(p => p.Name.EndsWith("_" + column, StringComparison.OrdinalIgnoreCase));
                bool key = string.Equals(column, KeyName, StringComparison.OrdinalIgnoreCase);
                return property == null || (property.Name == nameof(Id) && !key) || !property.CanWrite || property.GetIndexParameters().Length > 0
                    ? null
                    : property;
            });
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
            if (target.IsPrimitive && (value as string == "Y" || value as string == "N"))
            {
                return Convert.ChangeType((string)value == "Y" ? 1 : 0, target, CultureInfo.InvariantCulture);
            }
            if (target == typeof(Guid))
            {
                return value is byte[] ? new Guid((byte[])value) : Guid.Parse(value.ToString());
            }
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
