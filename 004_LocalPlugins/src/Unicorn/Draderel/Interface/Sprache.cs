/*
 * Describes a language with a display Name, a three-letter Iso code, a two-letter Iso2 code, a
 * Standard flag and a CultureInfo, and provides predefined shared instances with WawiIds 1 to 26.
 * Equality and hashing depend only on Iso. A Sprache loaded elsewhere with Iso "ger" equals
 * Deutsch whatever its WawiId, Name or culture. The three-letter codes mostly use the ISO 639-2
 * bibliographic forms, such as "ger", "fre", "dut" and "cze", so values compared against them must
 * use the same forms.
 */
using System;
using System.Globalization;

namespace Draderel.Interface
{
    [Serializable]
    public partial class Sprache : WawiObject
    {
        public string Name { get; set; }

        public string Iso { get; set; }

        public string Iso2 { get; set; }

        public bool Standard { get; set; }

        public CultureInfo Cultur { get; set; }

        /// <summary>
        /// Any object that is not a Sprache becomes null through the as cast and so compares
        /// unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as Sprache);
        }

        /// <summary>
        /// Built only from Iso to stay consistent with Equals; a null Iso hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            return Iso?.GetHashCode() ?? 0;
        }

        /// <summary>
        /// Uses ordinal, case-sensitive string comparison, so "GER" does not equal "ger". An
        /// instance whose Iso is null compares unequal to everything, including itself.
        /// </summary>
        public bool Equals(Sprache obj)
        {
            return Iso != null && (obj != null && Iso.Equals(obj.Iso));
        }

        /// <summary>
        /// The instances are created when the type is first used, and each one constructs a
        /// CultureInfo, so a culture name the host does not support makes the whole type's
        /// initialization fail. The fields are readonly, but the properties have public setters, so
        /// changing a property of a shared instance changes it for every caller.
        /// </summary>
        public static readonly Sprache Daenisch = new Sprache()
        {
            WawiId= 1,
            Name = "Dänisch",
            Iso = "dan", 
            Iso2 = "da", 
            Cultur = new CultureInfo("da-DK")
        };

        public static readonly Sprache Deutsch = new Sprache()
        {
            WawiId = 2,
            Name = "Deutsch",
            Iso = "ger",
            Iso2 = "de",
            Cultur = new CultureInfo("de-DE")
        };

        /// <summary>
        /// Englisch uses the en-US culture for number and date formatting.
        /// </summary>
        public static readonly Sprache Englisch = new Sprache()
        {
            WawiId = 3,
            Name = "Englisch",
            Iso = "eng",
            Iso2 = "en",
            Cultur = new CultureInfo("en-US")
        };

        public static readonly Sprache Finnisch = new Sprache()
        {
            WawiId = 4,
            Name = "Finnisch",
            Iso = "fin",
            Iso2 = "fi",
            Cultur = new CultureInfo("fi-FI")
        };

        public static readonly Sprache Franzoesisch = new Sprache()
        {
            WawiId = 5,
            Name = "Französisch",
            Iso = "fre",
            Iso2 = "fr",
            Cultur = new CultureInfo("fr-FR")
        };

        public static readonly Sprache Georgisch = new Sprache()
        {
            WawiId = 6,
            Name = "Georgisch",
            Iso = "geo",
            Iso2 = "ka",
            Cultur = new CultureInfo("ka-GE")
        };

        public static readonly Sprache Griechisch = new Sprache()
        {
            WawiId = 7,
            Name = "Griechisch",
            Iso = "gre",
            Iso2 = "el",
            Cultur = new CultureInfo("el-GR")
        };

        /// <summary>
        /// Irisch uses the en-IE culture, so its formatting follows that culture rather than one
        /// named after Iso2 "ga".
        /// </summary>
        public static readonly Sprache Irisch = new Sprache()
        {
            WawiId = 8,
            Name = "Irisch",
            Iso = "gle",
            Iso2 = "ga",
            Cultur = new CultureInfo("en-IE")
        };

        public static readonly Sprache Islaendisch = new Sprache()
        {
            WawiId = 9,
            Name = "Isländisch",
            Iso = "ice",
            Iso2 = "is",
            Cultur = new CultureInfo("is-IS")
        };

        public static readonly Sprache Italienisch = new Sprache()
        {
            WawiId = 10,
            Name = "Italienisch",
            Iso = "ita",
            Iso2 = "it",
            Cultur = new CultureInfo("it-IT")
        };

        public static readonly Sprache Kroatisch = new Sprache()
        {
            WawiId = 11,
            Name = "Kroatisch",
            Iso = "scr",
            Iso2 = "hr",
            Cultur = new CultureInfo("hr-HR")
        };

        public static readonly Sprache Niederlaendisch = new Sprache()
        {
            WawiId = 12,
            Name = "Niederländisch",
            Iso = "dut",
            Iso2 = "nl",
            Cultur = new CultureInfo("nl-NL")
        };

        /// <summary>
        /// Norwegisch pairs Iso2 "no" with the nb-NO culture.
        /// </summary>
        public static readonly Sprache Norwegisch = new Sprache()
        {
            WawiId = 13,
            Name = "Norwegisch",
            Iso = "nor",
            Iso2 = "no",
            Cultur = new CultureInfo("nb-NO")
        };

        public static readonly Sprache Polnisch = new Sprache()
        {
            WawiId = 14,
            Name = "Polnisch",
            Iso = "pol",
            Iso2 = "pl",
            Cultur = new CultureInfo("pl-PL")
        };

        public static readonly Sprache Portugiesisch = new Sprache()
        {
            WawiId = 15,
            Name = "Portugiesisch",
            Iso = "por",
            Iso2 = "pt",
            Cultur = new CultureInfo("pt-PT")
        };

        public static readonly Sprache Russisch = new Sprache()
        {
            WawiId = 16,
            Name = "Russisch",
            Iso = "rus",
            Iso2 = "ru",
            Cultur = new CultureInfo("ru-RU")
        };

        public static readonly Sprache Schwedisch = new Sprache()
        {
            WawiId = 17,
            Name = "Schwedisch",
            Iso = "swe",
            Iso2 = "sv",
            Cultur = new CultureInfo("sv-SE")
        };

        public static readonly Sprache Slowakisch = new Sprache()
        {
            WawiId = 18,
            Name = "Slowakisch",
            Iso = "slo",
            Iso2 = "sk",
            Cultur = new CultureInfo("sk-SK")
        };

        public static readonly Sprache Slowenisch = new Sprache()
        {
            WawiId = 19,
            Name = "Slowenisch",
            Iso = "slv",
            Iso2 = "sl",
            Cultur = new CultureInfo("sl-SI")
        };

        public static readonly Sprache Spanisch = new Sprache()
        {
            WawiId = 20,
            Name = "Spanisch",
            Iso = "spa",
            Iso2 = "es",
            Cultur = new CultureInfo("es-ES")
        };

        public static readonly Sprache Tschechisch = new Sprache()
        {
            WawiId = 21,
            Name = "Tschechisch",
            Iso = "cze",
            Iso2 = "cs",
            Cultur = new CultureInfo("cs-CZ")
        };

        public static readonly Sprache Tuerkisch = new Sprache()
        {
            WawiId = 22,
            Name = "Türkisch",
            Iso = "tur",
            Iso2 = "tr",
            Cultur = new CultureInfo("tr-TR")
        };

        public static readonly Sprache Ukrainisch = new Sprache()
        {
            WawiId = 23,
            Name = "Ukrainisch",
            Iso = "ukr",
            Iso2 = "uk",
            Cultur = new CultureInfo("uk-UA")
        };

        public static readonly Sprache Ungarisch = new Sprache()
        {
            WawiId = 24,
            Name = "Ungarisch",
            Iso = "hun",
            Iso2 = "hu",
            Cultur = new CultureInfo("hu-HU")
        };

        public static readonly Sprache Weissrussisch = new Sprache()
        {
            WawiId = 25,
            Name = "Weißrussisch",
            Iso = "bel",
            Iso2 = "be",
            Cultur = new CultureInfo("be-BY")
        };


        /// <summary>
        /// Static fields initialize in textual order; the WawiId sequence continues here with 26.
        /// </summary>
        public static readonly Sprache Rumaenisch = new Sprache()
        {
            WawiId = 26,
            Name = "Rumänisch",
            Iso = "rum",
            Iso2 = "ro",
            Cultur = new CultureInfo("ro-RO")
        };
    }
}
