using System;
using System.Collections.Generic;

namespace Draderel.Marketplace.DaWanda
{
    /// <summary>
    ///     Keeps order numbers apart: a number already given to another order gets a running suffix.
    /// </summary>
    public static class KonflikAufloesung
    {
        private static readonly Dictionary<string, string> Vaeter = new Dictionary<string, string>();

        /// <summary>The number for the order of the parent: as it is, unless another order has it.</summary>
        public static string Konflikt(string vater, string bestellnr)
        {
            lock (Vaeter)
            {
                string nummer = bestellnr;
                string owner;
                for (int i = 2; Vaeter.TryGetValue(nummer, out owner) && owner != vater; i++)
                {
                    nummer = bestellnr + "-" + i;
                }
                return nummer;
            }
        }

        /// <summary>Records that the number is the order of the parent's.</summary>
        public static void Speichere(string bestellnr, DateTime datum, string vater)
        {
            lock (Vaeter)
            {
                Vaeter[bestellnr] = vater;
            }
        }
    }
}
