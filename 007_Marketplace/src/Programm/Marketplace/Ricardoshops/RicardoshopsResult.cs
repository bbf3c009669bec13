/*
 * Declares a variant type made of a key and a string-to-string map, and an empty result type that
 * the connector's request callbacks receive.
 */
using System.Collections.Generic;

namespace Draderel.Marketplace.Ricardoshops
{
    public class RicardoshopsVariant
    {
        public string Key { get; set; }
        public Dictionary<string, string> Values { get; set; }
    }
    public class RicardoshopsResult
    {
    }
}
