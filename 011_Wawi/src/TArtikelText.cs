/*
 * Maps the per-language article text table and writes article descriptions to the database.
 * UpdateBeschreibung walks the given languages and updates or inserts a text row for each one,
 * then commits and clears any transaction left on the connector. SaveBeschreibung and
 * SaveKurzBeschreibung each encode a single text, wrap it in content markers and write it through
 * the tAttribut procedure.
 */
using System;
using System.Collections.Generic;

using Draderel.Common.Database;
using Draderel.Common.Database.Wawi;
using Draderel.Common.Exchange;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table {
    public class TArtikelText : WawiTable {

        #region meta

        public override String TableName {
            get {
                return "tartikelsprache";
            }
        }
        public override Boolean HasId {
            get {
                return true;
            }
        }
        public Int32 Artikel {
            get;
            set;
        }
        public String KurzBeschreibung {
            get;
            set;
        }
        public String Beschreibung {
            get;
            set;
        }
        public Int32 Sprache {
            get;
            set;
        }

        #endregion

        #region Implementation of WawiTable

        protected override void RegisterColumns() {
            // Only the row id kArtikelSprache carries the Key flag; kArtikel and kSprache are
            // ordinary columns here.
            Columns =
                    new[]
                            {
                                    new Column {Field = "kArtikelSprache", Name = "Id", Property = () => Id, Key = true},
                                    new Column {Field = "kArtikel", Name = "Artikel", Property = () => Artikel},
                                    new Column {Field = "cBeschreibung", Name = "Beschreibung", Property = () => Beschreibung},
                                    new Column {Field = "cKurzBeschreibung", Name = "KurzBeschreibung", Property = () => KurzBeschreibung},
                                    new Column {Field = "kSprache", Name = "Sprache", Property = () => Sprache}
                            };
        }

        #endregion

        #region wawi calls

        public static void UpdateBeschreibung(DatabaseConnector wawi, Artikel artikel, List<Sprache> supportedLanguages) {

            foreach(Sprache sprache in supportedLanguages) {

                // Passes the article and language ids both as procedure parameters and as an
                // in-memory predicate on the returned rows.
                TArtikelText find = wawi.SqlConnection.ReadFirstProcedure<TArtikelText>(new {Artikel = artikel.Id, Sprache = sprache.Id}, x => x.Artikel == artikel.Id && x.Sprache == sprache.Id);

                // An Id above zero counts as an existing row, which is updated by kArtikel and
                // kSprache; otherwise a new row is inserted. The same Description, Caption and
                // Title are written for every language, so two languages yield two rows with
                // identical text.
                if(find.Id > 0) {
                    wawi.SqlConnection.ExecuteProcedure(new {Artikel = artikel.Id, Sprache = sprache.Id, artikel.Text.Description, artikel.Text.Caption, artikel.Text.Title}, "tartikelsprache", "kArtikel", "kSprache", "cBeschreibung", "cKurzBeschreibung", "cName");
                } else {
                    wawi.SqlConnection.InsertProcedure(new {Artikel = artikel.Id, Sprache = sprache.Id, Description = artikel.Text.Description, Caption = artikel.Text.Caption, Title = artikel.Text.Title}, "tartikelsprache");
                }
            }

            // The commit runs only after every language has been written. Transaction is then
            // cleared in all cases, including an empty language list, where nothing was written.
            if(wawi.Transaction != null)
                wawi.Transaction.Commit();
            wawi.Transaction = null;
        }

        public static void SaveBeschreibung(DatabaseConnector wawi, Artikel artikel, Sprache sprache) {
            // XML encoding runs first and only then #href# is replaced with href=, so the inserted
            // href= never passes through the encoder. The wrapped value goes into the cSound
            // field.
            String value = Str.CheckXMLEncoding(artikel.Text.Description).Replace("#href#", "href=");

            wawi.SqlConnection.ExecuteProcedure(new {Artikel = artikel.Id, Sprache = sprache.Id, cSound = "~~~CONTENT~~~" + value + "~~~/CONTENT~~~"}, "tAttribut");
        }

        public static void SaveKurzBeschreibung(DatabaseConnector wawi, Artikel artikel, Sprache sprache) {
            // Same steps as SaveBeschreibung, applied to the short caption and stored in the cBDT
            // field.
            String value = Str.CheckXMLEncoding(artikel.Text.Caption).Replace("#href#", "href=");

            wawi.SqlConnection.ExecuteProcedure(new {Artikel = artikel.Id, Sprache = sprache.Id, cBDT = "~~~CONTENT~~~" + value + "~~~/CONTENT~~~"}, "tAttribut");
        }

        #endregion
    }
}
