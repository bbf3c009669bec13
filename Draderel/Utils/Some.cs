/*
 * The Option that holds a value, which Get returns. ToString formats the value
 * culture-invariantly, so 1.5 prints as "1.5", not "1,5".
 */
using System;
using System.Globalization;

namespace Draderel.Utils
{
    public sealed class Some<T> : Option<T>
    {
        private readonly T value;

        public Some(T value)
        {
            this.value = value;
        }

        public override bool HasValue => true;

        public override T Get()
        {
            return value;
        }

        public override string ToString()
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
