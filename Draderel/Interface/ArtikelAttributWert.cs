using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     The value an article has for an attribute.
    /// </summary>
    [Serializable]
    public class ArtikelAttributWert
    {
        public ArtikelAttribut Attribut { get; set; }

        public string Value { get; set; }
    }
}
