using System;
using System.Collections.Generic;
using System.Globalization;

namespace Draderel.Utils
{
    /// <summary>
    ///     A value that may be missing: <see cref="Some{T}"/> holds one, <see cref="None{T}"/> does not.
    /// </summary>
    public abstract class Option<T>
    {
        public abstract bool HasValue { get; }

        /// <exception cref="InvalidOperationException">The option holds no value.</exception>
        public abstract T Get();

        public T OrDefault(T fallback)
        {
            return HasValue ? Get() : fallback;
        }

        /// <exception cref="InvalidOperationException">The option holds no value.</exception>
        public T Value => Get();

        public bool IsDefined()
        {
            return HasValue;
        }

        public bool IsUndefined()
        {
            return !HasValue;
        }

        /// <summary>Runs the one action or the other, as the option holds a value or not.</summary>
        public void Match(Action<T> some, Action none)
        {
            if (HasValue)
            {
                some(Get());
            }
            else
            {
                none();
            }
        }

        public Option<R> Select<R>(Func<T, R> map)
        {
            return HasValue ? map(Get()) : (Option<R>)new None<R>();
        }

        public Option<R> SelectMany<U, R>(Func<T, Option<U>> bind, Func<T, U, R> map)
        {
            if (!HasValue)
            {
                return new None<R>();
            }
            Option<U> inner = bind(Get());
            return inner.HasValue ? map(Get(), inner.Get()) : (Option<R>)new None<R>();
        }

        /// <summary>The first of the values, if there is one.</summary>
        public static Option<T> First(IEnumerable<T> values)
        {
            foreach (T value in values ?? new T[0])
            {
                return new Some<T>(value);
            }
            return new None<T>();
        }

        public static implicit operator Option<T>(EmptyOption empty)
        {
            return new None<T>();
        }

        public static implicit operator Option<T>(T value)
        {
            return value == null ? (Option<T>)new None<T>() : new Some<T>(value);
        }
    }

    public static class Option
    {
        public static readonly EmptyOption Empty = new EmptyOption();

        public static Option<T> New<T>(T value)
        {
            return value;
        }

        /// <summary>The number the text holds, if it holds one.</summary>
        public static Option<int> ParseInt32(this Option<string> text)
        {
            int number;
            if (text.HasValue && int.TryParse(text.Get(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            return new None<int>();
        }
    }
}
