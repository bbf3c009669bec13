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
    }
}
