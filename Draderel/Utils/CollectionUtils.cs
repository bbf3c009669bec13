using System;
using System.Collections.Generic;
using System.Linq;

namespace Draderel.Utils
{
    public static class CollectionUtils
    {
        /// <summary>
        ///     The value of the key; a missing one is created and kept.
        /// </summary>
        public static V Get<K, V>(this IDictionary<K, V> dictionary, K key) where V : new()
        {
            V value;
            if (!dictionary.TryGetValue(key, out value))
            {
                value = new V();
                dictionary[key] = value;
            }
            return value;
        }

        /// <summary>
        ///     The value of the key, or the default when it is missing.
        /// </summary>
        public static V Get<K, V>(this IDictionary<K, V> dictionary, K key, V defaultValue)
        {
            V value;
            return dictionary.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static IEnumerable<R> Map<T, R>(this IEnumerable<T> values, Func<T, R> map)
        {
            return values.Select(map);
        }

        /// <summary>
        ///     The values as text, with the separator between them.
        /// </summary>
        public static string Implode<T>(this IEnumerable<T> values, string separator = ", ")
        {
            return string.Join(separator, values);
        }

        /// <summary>The items of all the lists, in one list.</summary>
        public static List<T> FlattenToList<T>(this IEnumerable<IEnumerable<T>> lists)
        {
            return lists.SelectMany(list => list).ToList();
        }

        /// <summary>Runs the actions one after the other.</summary>
        public static void Invoke(this IEnumerable<Action> actions)
        {
            foreach (Action action in actions)
            {
                action();
            }
        }
    }
}
