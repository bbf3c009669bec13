/*
 * Maps the address export template table to properties and seeds it with two fixed templates named
 * IXOS-1 and IXOS-2. RegisterColumns binds each property to its column with length limits.
 * IsVorlageNeedToAdd reports whether either seed row is absent, and AddVorlage inserts only the
 * absent ones. Calling the check first is therefore optional, and a second AddVorlage call inserts
 * nothing once both names exist.
 */
namespace Draderel.Wawi.JTL.Table
{
    using System;
    using System.Linq;
    using Draderel.Common.Database;
    using Draderel.Interface;

    public sealed partial class TAdressExportVorlage : WawiTable
    {
        public override string TableName { get; } = "tAdressExportVorlage";

        public string Name { get; set; }

        public string Beschreibung { get; set; }

        /// <summary>
        /// Standard, Kopfzeile and Zusatzzeile are stored as long values, and both seeded rows set
        /// Standard to 0.
        /// </summary>
        public long Standard { get; set; }

        /// <summary>
        /// Erstellt is kept as text, not as a DateTime, and the seeds store it in day.month.year
        /// form.
        /// </summary>
        public string Erstellt { get; set; }

        public string Trennzeichen { get; set; }

        /// <summary>
        /// Komma starts as an empty string rather than null, so an instance that never sets it
        /// still holds a non-null value for cKomma.
        /// </summary>
        public string Komma { get; set; } = "";

        public long Kopfzeile { get; set; }

        public string Pfad { get; set; }

        public long Zusatzzeile { get; set; }

        protected override void RegisterColumns()
        {
            this.RegisterColumn(x => this.Name, "cName", this.Validation<TAdressExportVorlage, string>().MaximalLength(255));

            this.RegisterColumn(x => this.Beschreibung, "cBeschreibung", this.Validation<TAdressExportVorlage, string>().MaximalLength(65535));

            this.RegisterColumn(x => this.Standard, "nStandard", this.Validation<TAdressExportVorlage, long>());

            this.RegisterColumn(x => this.Erstellt, "dErstellt", this.Validation<TAdressExportVorlage, string>());

            this.RegisterColumn(x => this.Trennzeichen, "cTrennzeichen", this.Validation<TAdressExportVorlage, string>().MaximalLength(255));

            this.RegisterColumn(x => this.Komma, "cKomma", this.Validation<TAdressExportVorlage, string>().MaximalLength(255));

            this.RegisterColumn(x => this.Kopfzeile, "nKopfzeile", this.Validation<TAdressExportVorlage, long>());

            this.RegisterColumn(x => this.Pfad, "cPfad", this.Validation<TAdressExportVorlage, string>().MaximalLength(255));

            this.RegisterColumn(x => this.Zusatzzeile, "nZusatzzeile", this.Validation<TAdressExportVorlage, long>());
        }

        /// <summary>
        /// These three static accessors only return the matching lower-case static members of this
        /// partial class.
        /// </summary>
        public static string WawiExportDirectory => wawiExportDirectory;

        public static string WawiExportFilename => wawiExportFilename;

        public static string WawiExportPfad => wawiExportPfad;

        public static bool IsVorlageNeedToAdd(DatabaseConnector wawi)
        {
            // True when at least one of the two seed names is missing. Each side runs its own
            // query, and the second query only runs if IXOS-2 exists.
            return !wawi.Query<TAdressExportVorlage>().Any(x => x.Name == "IXOS-2")
                || !wawi.Query<TAdressExportVorlage>().Any(x => x.Name == "IXOS-1");
        }

        public static long AddVorlage(DatabaseConnector wawi)
        {
            // Sums the counts returned by Insert. The result is 0 when both templates exist, and
            // when only IXOS-2 is missing it is the count from that single insert.
            var rowCount = 0L;

            // All with != is also true on an empty table, so a fresh table gets both rows.
            if (wawi.Query<TAdressExportVorlage>().All(x => x.Name != "IXOS-1"))
            {
                var item = new TAdressExportVorlage
                {
                    Name = "IXOS-1",
                    Beschreibung = "IXOS-1 Version 2005 und 2010",
                    Standard = 0,
                    Erstellt = "30.11.2011",
                    Trennzeichen = "|",
                    Komma = "",
                    Kopfzeile = 43,
                    Pfad = "<dname>\\Ixos\\IXF\\<ablage>\\IXF\\<geschoben>\\",
                    Zusatzzeile = 2
                };

                rowCount += item.Insert(wawi);
            }

            if (wawi.Query<TAdressExportVorlage>().All(x => x.Name != "IXOS-2"))
            {
                // Both Pfad spellings, the escaped string above and the verbatim one here, yield
                // the same path text. The two seeds differ only in Beschreibung, Erstellt,
                // Kopfzeile and Zusatzzeile.
                var item = new TAdressExportVorlage
                {
                    Name = "IXOS-2",
                    Beschreibung = "IXOS 2017",
                    Standard = 0,
                    Erstellt = "22.09.2017",
                    Trennzeichen = "|",
                    Komma = "",
                    Kopfzeile = 46,
                    Pfad = @"<dname>\Ixos\IXF\<ablage>\IXF\<geschoben>\",
                    Zusatzzeile = 0
                };

                rowCount += item.Insert(wawi);
            }

            return rowCount;
        }
    }
}
