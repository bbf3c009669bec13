using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     One text of an article's description (<see cref="Artikel.getBeschreibung"/>).
    /// </summary>
    [Serializable]
    public class BeschreibungsText
    {
        public BeschreibungsText(string value)
        {
            Value = value ?? string.Empty;
        }

        public string Value { get; }

        /// <summary>The text is not blank.</summary>
        public bool isValid()
        {
            return Value.Trim().Length > 0;
        }
    }
}
