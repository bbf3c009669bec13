/*
 * Gives, as string constants, the database names of six tables and of their columns, so that code
 * building queries spells each name in one place. TableName is partial and gathers table names
 * from more than one file of the same typedef class; each nested T class holds the column names of
 * the table whose name it repeats.
 */
namespace Draderel.WawiJtlDb.JTL
{
    /// <summary>
    ///     The names of Wawi's tables and columns, for the rows that name them by constant.
    /// </summary>
    public static partial class typedef
    {
        public static partial class TableName
        {
            public const string Steuerklasse = "tSteuerklasse";
            public const string Zustand = "tZustand";
            public const string ZustandKategorie = "tZustandKategorie";
            public const string ZustandSprache = "tZustandSprache";
            public const string ZustandWarengruppe = "tZustandWarengruppe";
            public const string VersandExportVorlage = "tVersandExportVorlage";
        }

        public static class TVersandExportVorlage
        {
            public const string Name = "cName";
            public const string ContentXml = "cContentXML";
            public const string FilenameTemplate = "cFilenameTemplate";
            public const string ExistingFileAction = "nExistingFileAction";
            public const string AdressExportVorlage = "kAdressExportVorlage";
            public const string Expertenmodus = "nExpertenmodus";
            public const string PathTemplate = "cPathTemplate";
        }

        public static class TSteuerklasse
        {
            /// <summary>
            /// TSteuerklasse, TVersandExportVorlage and TZustandSprache all use the string cName,
            /// so the value alone does not tell the tables apart; only the class it is reached
            /// through does.
            /// </summary>
            public const string Name = "cName";
            public const string KomplettAusgeliefert = "nKomplettAusgeliefert";
            public const string Typ = "nTyp";
        }

        public static class TZustand
        {
            public const string Suffix = "cSuffix";
            public const string VPE = "nVPE";
            public const string Color = "cColor";
            public const string Typ = "nTyp";
            public const string Einschraenkung = "nEinschraenkung";
            public const string Code = "nCode";
            public const string EbayCode = "nEbayCode";
            public const string AmazonCode = "nAmazonCode";
        }

        public static class TZustandKategorie
        {
            /// <summary>
            /// This class and TZustandWarengruppe both hold the column kZustand under the same
            /// constant name Zustand, each beside one more k column of its own.
            /// </summary>
            public const string Zustand = "kZustand";
            public const string Kategorie = "kKategorie";
            public const string IstMarkiert = "nIstMarkiert";
        }

        public static class TZustandSprache
        {
            public const string Sprache = "kSprache";
            public const string Name = "cName";
        }

        public static class TZustandWarengruppe
        {
            public const string Zustand = "kZustand";
            public const string Warengruppe = "kWarengruppe";
        }
    }
}
