using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     How an article is offered.
    /// </summary>
    [Serializable]
    public class ArtikelEinstellungen
    {
        /// <summary>The offer's state; 3 ends it.</summary>
        public int AngebotStatus { get; set; }
    }
}
