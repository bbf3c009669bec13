using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     An article offered beside another.
    /// </summary>
    [Serializable]
    public class CrossSelling : MappingObject
    {
        public Artikel Artikel { get; set; }
    }
}
