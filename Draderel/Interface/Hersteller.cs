using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     The manufacturer of an article.
    /// </summary>
    [Serializable]
    public class Hersteller
    {
        public string Name { get; set; }

        /// <summary>The manufacturer's part number of the article.</summary>
        public string Teilenummer { get; set; }

        public string Homepage { get; set; }

        public int Sort { get; set; }

        public string MetaTitle { get; set; }

        public string MetaKeywords { get; set; }

        public string MetaDescription { get; set; }

        public string Beschreibung { get; set; }

        /// <summary>The manufacturer's name, where a text is wanted (DaWanda's brand name).</summary>
        public static implicit operator string(Hersteller hersteller)
        {
            return hersteller?.Name;
        }
    }
}
