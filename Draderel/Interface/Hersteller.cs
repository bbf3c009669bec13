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
    }
}
