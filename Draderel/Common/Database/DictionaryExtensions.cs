using System;
using System.Collections.Generic;

namespace Draderel.Common.Database
{
    public static class DictionaryExtensions
    {
        /// <summary>The value of the key; made by the factory and kept when the dictionary has none.</summary>
        public static TValue EnsureGetValue<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, Func<TKey, TValue> factory)
        {
            lock (dictionary)
            {
                TValue value;
                if (!dictionary.TryGetValue(key, out value))
                {
                    dictionary[key] = value = factory(key);
                }
                return value;
            }
        }
    }
}
