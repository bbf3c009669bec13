/*
 * Maps tAttribut rows and adds an article's printable attributes, those with cTexteinausgabe equal
 * to 1, to its attribute list with per-language values. AddAttribute filters the rows and
 * registers one attribute-type name in German and English. It then converts each row whose name is
 * not yet in the list: Convert fills the German value through GetValue, and GetValues adds the
 * other supported languages. Both look in the string, text, int and float value tables in that
 * order and take the first value found.
 */
namespace Draderel.Wawi.JTL.Table
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using Draderel.Common.Database;
    using Draderel.Common.Exchange;
    using Draderel.Common.Logging;
    using Draderel.Common.Database.Unicorn;
    using Draderel.Common.Linq;
    using Draderel.Common.Resources;
    using Draderel.Interface;

    public sealed class TAttribut : WawiTable, ITransformable<ArtikelAttribut>
    {
        public override string TableName { get { return "tAttribut"; } }

        public long Artikel { get; set; }

        public long Kategorie { get; set; }

        public long String { get; set; }
        
        public long Text { get; set; }

        public long Int { get; set; }

        public long Float { get; set; }

        public string Name { get; set; }

        public string Internet { get; set; }

        public int Pos { get; set; }

        public byte Druck { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("kArtikel", "Artikel");
            // kArtikelAttribut is mapped to Kategorie and kAttribut to Id; the language-table keys
            // feed the lookups in GetValue and GetValues.
            RegisterColumn("kArtikelAttribut", "Kategorie");
            RegisterColumn("kAttribut", "Id");
            RegisterColumn("kAttributSprache", "String");
            RegisterColumn("kAttributSpracheText", "Text");
            RegisterColumn("kAttributSpracheInt", "Int");
            RegisterColumn("kAttributSpracheFloat", "Float");
            RegisterColumn("cName", "Name");
            RegisterColumn("cInet", "Internet");
            RegisterColumn("nSort", "Pos");
            RegisterColumn("cTexteinausgabe", "Druck");
        }

        public static void AddAttribute(DatabaseConnector wawi, DatabaseConnector unicorn, Artikel artikel, List<Sprache> supportedLanguages)
        {
            // All rows of the article are loaded and the printable filter is applied in memory
            // afterwards.
            var tAttributes = wawi.Query("SELECT * FROM tAttribut WHERE kArtikel = @", artikel.Id)
                .Where(x => x.Druck == 1).ToList();
            
            // Without printable rows the article's Attributes stay as they were, including null.
            if (tAttributes.Any())
            {
                // add name
                UAttributName.AddAttributeName(unicorn, $"attribute.type.{tAttributes.Select(x => x.Kategorie).FirstOrDefault()}",
                    SpracheResource.Instance[Sprache.German]["Attribut"],
                    SpracheResource.Instance[Sprache.English]["Attribut"]);

                // load wawi attributes
                var attributes = artikel.Attributes ?? new List<ArtikelAttribut>();

                // Rows whose name already appears in the article's list are not added, so
                // attributes set earlier keep their values.
                attributes.AddRange(tAttributes
                    .Where(x => x.Druck == 1)
                    .Where(x => !attributes
                        .Select(y => y.Name)
                        .Contains(x.Name))
                    .Select(x =>
                    {
                        // Convert supplies the German entry; the loop then adds the other
                        // languages, and the indexer overwrites any key already present.
                        var attribut = x.Convert();
                        foreach (var value in GetValues(x, wawi, supportedLanguages))
                        {
                            attribut.Values[value.Key] = value.Value;
                        }
                        return attribut;
                    }));

                artikel.Attributes = attributes;
            }
        }
        
        /// <summary>
        /// Each query is keyed by one of the row's language-table ids, and a missing row yields
        /// null through FirstOrDefault; null is returned when all four miss, leaving the German
        /// entry null.
        /// </summary>
        private static string GetValue(TAttribut tAttribut, DatabaseConnector wawi)
        {
            var value = wawi.Query("SELECT cWert FROM tAttributSprache WHERE kAttributSprache = @", tAttribut.String).FirstOrDefault()?.Text;
            if (value != null)
            {
                return value;
            }

            value = wawi.Query("SELECT cWertText FROM tAttributSpracheText WHERE kAttributSpracheText = @", tAttribut.Text).FirstOrDefault()?.Text;
            if (value != null)
            {
                return value;
            }

            value = wawi.Query("SELECT nWert FROM tAttributSpracheInt WHERE kAttributSpracheInt = @", tAttribut.Int).FirstOrDefault()?.Text;
            if (value != null)
            {
                return value;
            }

            value = wawi.Query("SELECT fWert FROM tAttributSpracheFloat WHERE kAttributSpracheFloat = @", tAttribut.Float).FirstOrDefault()?.Text;
            if (value != null)
            {
                return value;
            }

            return null;
        }

        private static Dictionary<Sprache, string> GetValues(TAttribut tAttribut, DatabaseConnector wawi, List<Sprache> supportedLanguages)
        {
            var values = new Dictionary<Sprache, string>();
            // German is skipped because Convert already fills it.
            foreach (var language in supportedLanguages.Where(x => x != Sprache.German))
            {
                // The language code is the first three letters of the enum name in lower case,
                // e.g. English gives "eng"; a name shorter than three letters makes Substring
                // throw ArgumentOutOfRangeException.
                var value = wawi.Query("SELECT cWert FROM tAttributSprache WHERE kAttributSprache = @ AND cISO = @",
                        tAttribut.String, language.ToString().Substring(0, 3).ToLower()).FirstOrDefault()?.Text;
                if (value != null)
                {
                    // Add throws ArgumentException if supportedLanguages lists the same language
                    // twice.
                    values.Add(language, value);
                    continue;
                }
                
                // Only the string table is filtered by language, so the text, int and float
                // fallbacks give every language the same value.
                value = wawi.Query("SELECT cWertText FROM tAttributSpracheText WHERE kAttributSpracheText = @",
                        tAttribut.Text).FirstOrDefault()?.Text;
                if (value != null)
                {
                    values.Add(language, value);
                    continue;
                }
                
                value = wawi.Query("SELECT nWert FROM tAttributSpracheInt WHERE kAttributSpracheInt = @", 
                        tAttribut.Int).FirstOrDefault()?.Text;
                if (value != null)
                {
                    values.Add(language, value);
                    continue;
                }
                
                value = wawi.Query("SELECT fWert FROM tAttributSpracheFloat WHERE kAttributSpracheFloat = @",
                        tAttribut.Float).FirstOrDefault()?.Text;
                if (value != null)
                {
                    values.Add(language, value);
                }
            }

            return values;
        }

        /// <summary>
        /// Internet is false only when cInet is exactly "N"; null or any other value gives true.
        /// The German value is read through DatabaseConnector.Instance, not through a connection
        /// passed in.
        /// </summary>
        public ArtikelAttribut Convert()
        {
            return new ArtikelAttribut
            {
                Name = Name,
                Internet = Internet != "N",
                Pos = Pos,
                Values = new Dictionary<Sprache, string>
                {
                    { Sprache.German, GetValue(this, DatabaseConnector.Instance) }
                }
            };
        }
    }
}
