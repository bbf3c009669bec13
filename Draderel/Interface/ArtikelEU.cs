using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     Where in the EU an article ships from.
    /// </summary>
    [Serializable]
    public class ArtikelEU
    {
        /// <summary>The EU country the article ships from; 0: none (from home).</summary>
        public int ELand { get; set; }
    }
}
