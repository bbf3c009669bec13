using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     The outer carton of an article (cm).
    /// </summary>
    [Serializable]
    public class Umkarton
    {
        public double Hoehe { get; set; }

        public double Laenge { get; set; }

        public double Breite { get; set; }
    }
}
