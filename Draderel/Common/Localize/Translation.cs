using System;
using System.Collections.Generic;
using System.Reflection;

namespace Draderel.Common.Localize
{
    /// <summary>
    ///     The texts of the program per language: each language's class holds them as constants named by their key.
    /// </summary>
    public static class Translation
    {
        private static readonly Dictionary<string, List<Type>> Languages = new Dictionary<string, List<Type>>();

        /// <summary>The language texts are given in.</summary>
        public static string Language { get; set; } = "de";

        public static void AddLanguage(string language, Type texts)
        {
            lock (Languages)
            {
                List<Type> types;
                if (!Languages.TryGetValue(language, out types))
                {
                    Languages[language] = types = new List<Type>();
                }
                if (!types.Contains(texts))
                {
                    types.Add(texts);
                }
            }
        }

        /// <summary>The text of the key in the current language; the key itself where none is known.</summary>
        public static string GetString(string key)
        {
            lock (Languages)
            {
                List<Type> types;
                if (Languages.TryGetValue(Language, out types))
                {
                    foreach (Type type in types)
                    {
                        FieldInfo field = type.GetField(key, BindingFlags.Public | BindingFlags.Static);
                        if (field != null)
                        {
                            return (string)field.GetValue(null);
                        }
                    }
                }
            }
            return key;
        }
    }
}
