using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     An article's short and long description in one language.
    /// </summary>
    [Serializable]
    public class ArtikelBeschreibung
    {
        /// <summary>The Wawi's id of the language (<see cref="Sprache"/>).</summary>
        public long SpracheId { get; set; }

        public string Kurztext { get; set; } = string.Empty;

        public string Langtext { get; set; } = string.Empty;
    }
}
