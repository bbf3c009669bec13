using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     A named attribute of an article with its value.
    /// </summary>
    [Serializable]
    public class ArtikelAttribut : MappingObject
    {
        public ArtikelAttribut()
        {
        }

        public ArtikelAttribut(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public string Value { get; set; }
    }
}
