/*
 * Holds one reference-type value that can come from five layers and resolves it by priority:
 * Final, User, Filter, an Attribut value taken from the lookup delegate, and finally the Wawi
 * default. Value returns the first non-null layer, and Source names the layer that Value would
 * use.
 */
using System;
using Draderel.Utils;

namespace Draderel.Interface
{
    [Serializable]
    public class MultiValue<T> where T : class
    {
        private readonly Func<T> lookUp;

        /// <summary>
        /// The default lookup returns null, so the Attribut layer never takes part unless a
        /// delegate is passed in.
        /// </summary>
        public MultiValue()
            : this(default(T), () => { return null; })
        {
        }

        public MultiValue(T defaultValue)
            : this(defaultValue, () => { return null; })
        {
        }

        public MultiValue(Func<T> lookUp)
            : this(default(T), lookUp)
        {
            this.lookUp = lookUp;
        }

        public MultiValue(T defaultValue, Func<T> lookUp)
        {
            this.lookUp = lookUp;
            ValueWawi = defaultValue;
        }

        public ValueSource Source
        {
            get
            {
                if (ValueFinal != null)
                {
                    return ValueSource.Final;
                }
                if (ValueUser != null)
                {
                    return ValueSource.User;
                }
                if (ValueFilter != null)
                {
                    return ValueSource.Filter;
                }
                if (ValueAttribut != null)
                {
                    return ValueSource.Attribut;
                }
                // Wawi is reported even when ValueWawi is itself null, so Value can be null while
                // Source is Wawi.
                return ValueSource.Wawi;
            }
        }

        public T Value
        {
            get
            {
                return ValueFinal ?? ValueUser ?? ValueFilter ?? ValueAttribut ?? ValueWawi;
            }
        }

        public T ValueWawi { get; set; }
        /// <summary>
        /// The delegate runs on each read. Value and Source only reach it when Final, User and
        /// Filter are all null, because ?? and the early returns short-circuit.
        /// </summary>
        public T ValueAttribut { get { return lookUp(); } }
        public T ValueFilter { get; set; }
        public T ValueUser { get; set; }
        public T ValueFinal { get; set; }
    }
}
