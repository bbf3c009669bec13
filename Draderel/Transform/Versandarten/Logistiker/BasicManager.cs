using System;
using System.Collections.Generic;

namespace Draderel.Transform.Versandarten.Logistiker
{
    /// <summary>
    ///     Where the logistics add-ons are: their classes in this library, by the names of the carriers they serve
    ///     (blanks aside, in any case).
    /// </summary>
    public static class BasicManager
    {
        private static readonly Dictionary<string, Type> AddOns = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase)
        {
            { "dhl", typeof(Dhl) },
            { "dhl-express", typeof(DhlExpress) },
            { "upo", typeof(LogistikAddOn) },
            { "upoalt", typeof(LogistikAddOn) },
            { "upoaltmehlertwortmannmr", typeof(LogistikAddOn) },
            { "NetsGate", typeof(LogistikAddOn) },
        };

        /// <exception cref="NotSupportedException">No add-on serves the carrier.</exception>
        public static string GetLogistik(string name)
        {
            Type addOn;
            if (!AddOns.TryGetValue(name.Replace(" ", string.Empty), out addOn))
            {
                throw new NotSupportedException("No logistics add-on for " + name);
            }
            return addOn.AssemblyQualifiedName;
        }
    }
}
