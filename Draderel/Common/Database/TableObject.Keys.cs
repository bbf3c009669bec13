using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     The registration of the JTL NewTable rows that name their properties (<c>PrimaryKey( Firma, LandISO )</c>,
    ///     <c>Equals( UstId )</c>, <c>SetColumn(Column.Int(() =&gt; Sortierung))</c>), and their queries
    ///     (<c>From&lt;TOptions&gt;()</c>).
    /// </summary>
    public abstract partial class TableObject
    {
        /// <summary>
        ///     Registers the key: the columns of the one or two properties given (the compiler names them), by the JTL
        ///     convention (<see cref="Column.JtlName"/>; a number that is not the row's <see cref="Id"/> is a key of another
        ///     table, k).
        /// </summary>
        protected void PrimaryKey(object key, object second = null,
            [CallerArgumentExpression("key")] string property = null, [CallerArgumentExpression("second")] string secondProperty = null)
        {
            foreach (string name in new[] { property, secondProperty }.Where(p => p != null))
            {
                PropertyInfo info = PropertyNamed(name);
                bool foreignKey = info.PropertyType == typeof(int) || info.PropertyType == typeof(long);
                RegisterProperty(info, name == nameof(Id) ? ConventionalKey : foreignKey ? "k" + name : Column.JtlName(name, info.PropertyType), true);
            }
        }

        /// <summary>
        ///     In a table's registration, registers the column of the property given (the compiler names it) by the JTL
        ///     convention (<see cref="Column.JtlName"/>); elsewhere, whether the value equals this row.
        /// </summary>
        protected bool Equals(object value, [CallerArgumentExpression("value")] string property = null)
        {
            if (registering != this)
            {
                return ((object)this).Equals(value);
            }
            PropertyInfo info = PropertyNamed(property);
            RegisterProperty(info, Column.JtlName(property, info.PropertyType), false);
            return true;
        }

        private PropertyInfo PropertyNamed(string name)
        {
            PropertyInfo info = GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (info == null)
            {
                throw new ArgumentException("Not a property of " + GetType().Name + ": " + name);
            }
            return info;
        }

        /// <summary>Registers the column for the property; one without a setter (<c>{ get; }</c>) is read into its field.</summary>
        private void RegisterProperty(PropertyInfo info, string column, bool key)
        {
            FieldInfo field = info.DeclaringType.GetField("<" + info.Name + ">k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic);
            Action<object> set = info.CanWrite ? value => info.SetValue(this, value)
                : field != null ? value => field.SetValue(this, value)
                : (Action<object>)(value => { });
            Add(new ColumnAccessor(column, info.Name, info.PropertyType, () => info.GetValue(this), set, key));
        }

        /// <summary>Registers the column (<see cref="Column.Int"/>, …) for its property.</summary>
        protected void SetColumn(Column column)
        {
            RegisterColumn(column.Field, column.Name, column.Key);
        }

        /// <summary>The CREATE statement, of those the Wawi registers, that makes the row's table.</summary>
        public RegistedSqlTable? SqlCreate { get; private set; }

        protected void SetSqlCreate(RegistedSqlTable table)
        {
            SqlCreate = table;
        }

        /// <summary>A query on the table of <typeparamref name="T"/>, to be narrowed and run.</summary>
        protected static FromQuery<T> From<T>() where T : TableObject, new()
        {
            return new FromQuery<T>();
        }
    }
}
