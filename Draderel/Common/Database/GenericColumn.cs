/*
 * Wraps typed getter and setter delegates as a column whose value is read and written as object.
 */
using System;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     A column read and written through the given accessors.
    /// </summary>
    public class GenericColumn<T> : Column, IGenericColumn
    {
        public GenericColumn(Func<T> getter, Action<T> setter, string field, string defaultValue = null, bool bKeyfield = false)
        {
            Field = field;
            Property = () => getter();
            // The setter casts the object to T, so a value of another type throws an
            // InvalidCastException.
            Setter = value => setter((T)value);
            DefaultValue = defaultValue;
        }

        public Action<object> Setter { get; }

        public string DefaultValue { get; }

        public Type Type => typeof(T);
    }
}
