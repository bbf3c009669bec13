/*
 * The Option without a value: Get throws, so callers check HasValue or use OrDefault.
 */
using System;

namespace Draderel.Utils
{
    public sealed class None<T> : Option<T>
    {
        public override bool HasValue => false;

        public override T Get()
        {
            throw new InvalidOperationException("No value");
        }

        public override string ToString()
        {
            return "None";
        }
    }
}
