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
    }
}
