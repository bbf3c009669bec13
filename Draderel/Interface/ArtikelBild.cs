using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     A picture of an article.
    /// </summary>
    [Serializable]
    public class ArtikelBild : MappingObject
    {
        public string FileName { get; set; }

        public Bildtyp Bildtyp { get; set; }

        /// <summary>Where the picture stands among the article's pictures; 0 for the main picture.</summary>
        public int Position { get; set; }

        /// <summary>The picture's file name or address at the marketplace.</summary>
        public string RemoteFilename { get; set; }
    }
}
