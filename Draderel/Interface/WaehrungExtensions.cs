/*
 * Maps Waehrung values to their ISO 4217 codes and back through one fixed table. ToIso looks a
 * value up directly, while MapFromIso trims the code, scans the table's codes case-insensitively
 * and throws when none matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Draderel.Interface
{
    public static class WaehrungExtensions
    {
        /// <summary>
        /// Both directions read this table alone, so a Waehrung without an entry has no code. Each
        /// code appears once, so MapFromIso finds at most one key.
        /// </summary>
        private static readonly Dictionary<Waehrung, string> iso = new Dictionary<Waehrung, string>
        {
            { Waehrung.EURO, "EUR" }, { Waehrung.USDOLLAR, "USD" }, { Waehrung.POUND, "GBP" }, { Waehrung.SWISSFRANC, "CHF" },
            { Waehrung.WIREURO, "CHE" }, { Waehrung.WIRFRANC, "CHW" }, { Waehrung.DANISHKRONE, "DKK" }, { Waehrung.WON, "KRW" },
            { Waehrung.MEXPESO, "MXN" }, { Waehrung.NORWEGIANKRONE, "NOK" }, { Waehrung.ZLOTY, "PLN" }, { Waehrung.ROMANIANLEU, "RON" },
            { Waehrung.RUSSIANROUBLE, "RUB" }, { Waehrung.LIRA, "TRY" }, { Waehrung.FORINT, "HUF" }, { Waehrung.YEN, "JPY" },
            { Waehrung.YUAN, "CNY" }, { Waehrung.SWEDISHKRONA, "SEK" }, { Waehrung.LEV, "BGN" }, { Waehrung.CZECHKORUNA, "CZK" },
            { Waehrung.LITAS, "LTL" }, { Waehrung.CROATIANKUNA, "HRK" }, { Waehrung.AUSTRALIANDOLLAR, "AUD" }, { Waehrung.BRASILIANREAL, "BRL" },
            { Waehrung.CANADIANDOLLAR, "CAD" }, { Waehrung.HONGKONGDOLLAR, "HKD" }, { Waehrung.INDONESIANRUPIAH, "IDR" }, { Waehrung.SHEKEL, "ILS" },
            { Waehrung.INDIANRUPEE, "INR" }, { Waehrung.MALAYSIANRINGGIT, "MYR" }, { Waehrung.NEWZEALANDDOLLAR, "NZD" }, { Waehrung.PHILLIPINEPESO, "PHP" },
            { Waehrung.SINGAPOREDOLLAR, "SGD" }, { Waehrung.BAHT, "THB" }, { Waehrung.RAND, "ZAR" },
        };

        /// <summary>The currency's ISO 4217 code.</summary>
        public static string ToIso(this Waehrung waehrung)
        {
            // The indexer throws KeyNotFoundException for a Waehrung missing from the table.
            return iso[waehrung];
        }

        /// <summary>The currency of the ISO 4217 code.</summary>
        /// <exception cref="ArgumentException">No currency has the code.</exception>
        public static Waehrung MapFromIso(this string code)
        {
            // Null becomes empty, so a null code ends in the ArgumentException. " chf " is trimmed
            // and then matches CHF.
            string wanted = (code ?? string.Empty).Trim();
            foreach (var pair in iso.Where(pair => pair.Value.Equals(wanted, StringComparison.OrdinalIgnoreCase)))
            {
                // The first match is the only one, since no code repeats.
                return pair.Key;
            }
            throw new ArgumentException("Unknown currency: " + code);
        }
    }
}
