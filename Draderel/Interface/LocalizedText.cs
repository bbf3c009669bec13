using System;
using System.Collections.Generic;

namespace Draderel.Interface
{
    /// <summary>
    ///     A text with its translations: <see cref="Value"/> in the shop's own language, <see cref="Locs"/> by language code.
    /// </summary>
    [Serializable]
    public class LocalizedText
    {
        public Dictionary<string, string> Locs { get; set; } = new Dictionary<string, string>();

        public string Value { get; set; }
    }
}
