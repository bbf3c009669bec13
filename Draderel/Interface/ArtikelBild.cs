using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     A picture of an article.
    /// </summary>
    [Serializable]
    public partial class ArtikelBild : MappingObject
    {
        public string FileName { get; set; }

        public Bildtyp Bildtyp { get; set; }

        /// <summary>Where the picture stands among the article's pictures; 0 for the main picture.</summary>
        public int Position { get; set; }

        /// <summary>The picture's file name or address at the marketplace.</summary>
        public string RemoteFilename { get; set; }

        /// <summary>The picture's id in the Wawi (tArtikelBild.kArtikelBild).</summary>
        public long JtlDataId { get; set; }

        /// <summary>Whether the picture goes online (tArtikelBild.Inet).</summary>
        public string Inet { get; set; }

        /// <summary>The picture's address outside the Wawi (the marketplace fetches it there).</summary>
        public string BildExterneUrl { get; set; }

        /// <summary>The picture's internet address (<see cref="Inet"/>).</summary>
        public string URI => Inet;

        /// <summary>Where the picture's file is.</summary>
        public string Pfad { get; set; }

        /// <summary>The picture itself.</summary>
        public byte[] ImageData { get; set; }

        /// <summary>Writes the picture to its file (<see cref="Pfad"/>).</summary>
        public void Save()
        {
            System.IO.File.WriteAllBytes(Pfad, ImageData);
        }
    }
}
