using System;
using System.Collections.Generic;
using System.Linq;

namespace Draderel.Interface
{
    /// <summary>
    ///     A named attribute of an article with its values (<see cref="ArtikelAttributExtensions"/> tells whether it has one).
    /// </summary>
    [Serializable]
    public class ArtikelAttribut : MappingObject
    {
        public ArtikelAttribut()
        {
            Value_List = new List<string>();
        }

        public ArtikelAttribut(string name, string value)
            : this()
        {
            Name = name;
            Value_List.Add(value);
        }

        /// <summary>An attribute with its value in each of the languages, in their order.</summary>
        public ArtikelAttribut(string name, Dictionary<Sprache, string> values)
            : this()
        {
            Name = name;
            Value_List.AddRange(values.Values);
        }

        /// <summary>The attribute's id in the Unicorn (tAttribut); null for one the Unicorn does not keep.</summary>
        public long? Id { get; set; }

        public string Name { get; set; }

        public List<string> Value_List { get; set; }

        /// <summary>The first value; empty when there is none.</summary>
        public string Value()
        {
            return Value_List.FirstOrDefault() ?? string.Empty;
        }
    }
}
