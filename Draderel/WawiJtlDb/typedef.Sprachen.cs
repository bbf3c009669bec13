/*
 * Holds, as string constants, the database names of the language table, the table of languages in
 * use and the running-numbers table, and the names of their columns. TableName is partial, so
 * these three names sit beside the other table names in one typedef.TableName class, while each
 * column class belongs to a single table.
 */
namespace Draderel.WawiJtlDb.JTL
{
    /// <summary>The names of the Wawi's languages (all, and those used) and running numbers, and of their columns.</summary>
    public static partial class typedef
    {
        public static partial class TableName
        {
            public const string Sprachen = "tSprachen";
            public const string SpracheUsed = "tSpracheUsed";
            public const string LaufendeNummern = "tLaufendeNummern";
        }

        public static class TSprachen
        {
            public const string Name_EN_GB = "cNameEng";
            public const string Name_DE_DE = "cNameDeu";
            public const string ISO = "cISO";
            public const string Kultur = "cKultur";
            public const string ISO2 = "cISO2";
        }

        public static class TSpracheUsed
        {
            public const string Name_EN_GB = "cNameEng";
            public const string Name_DE_DE = "cNameDeu";
            public const string ISO = "cISO";
            /// <summary>
            /// Only the table of languages in use has this column; its other five names equal those
            /// of TSprachen.
            /// </summary>
            public const string Standard = "nStandard";
            public const string Kultur = "cKultur";
            public const string ISO2 = "cISO2";
        }

        public static class TLaufendeNummern
        {
            public const string Name = "cName";
            public const string Nummer = "nNummer";
            public const string Prefix = "cPrefix";
            public const string Suffix = "cSuffix";
            public const string Firma = "kFirma";
            public const string Tabelle = "cTabelle";
            public const string Spalte = "cSpalte";
        }
    }
}
