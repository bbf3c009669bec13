/*
 * Maps the application log table and offers static helpers that each write one log row per event.
 * Every helper formats a German message, with an optional annotation in parentheses, and hands it
 * to Write. Write fills a TLog with the current local time, user 0 and the numeric values of the
 * given LogType and LogAction, then inserts it. Insert failures are caught inside Write, so
 * callers of the helpers get no exception from the database side.
 */
namespace Draderel.Wawi.JTL.Table
{
    using System;
    using System.Linq;
    using Draderel.Common.Database;
    using Draderel.Interface;

    public sealed partial class TLog : WawiTable
    {
        public override string TableName { get; } = "tLog";

        /// <summary>
        /// HasId is overridden to true here, while TAdressExportVorlage leaves it at the base
        /// default.
        /// </summary>
        public override bool HasId { get; } = true;

        public DateTime? Datum { get; set; }

        public int Benutzer { get; set; }

        public string Log { get; set; }

        public int Typ { get; set; }

        public int Vorgang { get; set; }

        protected override void RegisterColumns()
        {
            this.RegisterColumn(x => this.Datum, "dZeit", this.Validation<TLog, DateTime?>().NullIfBelowMinimalDateTime());

            this.RegisterColumn(x => this.Benutzer, "kBenutzer", this.Validation<TLog, int?>().Required());

            this.RegisterColumn(x => this.Log, "cLog", this.Validation<TLog, string>().MaximalLength(1023));

            this.RegisterColumn(x => this.Typ, "nTyp", this.Validation<TLog, int?>().Required());

            this.RegisterColumn(x => this.Vorgang, "nVorgang", this.Validation<TLog, int?>().Required());
        }

        public static void Write(DatabaseConnector wawi, string message, LogType type, LogAction action)
        {
            // Benutzer is fixed at 0 and Datum uses DateTime.Now, which is local time. Typ and
            // Vorgang store the enum members as their integer values.
            var insertData = new TLog
            {
                Datum = DateTime.Now,
                Benutzer = 0,
                Log = message,
                Typ = (int)type,
                Vorgang = (int)action
            };

            // The empty catch discards any exception from Insert, so a failed log write leaves no
            // trace and does not reach the caller.
            try
            {
                insertData.Insert(wawi);
            }
            catch
            {
            }
        }

        public static void ArticleChanged(DatabaseConnector wawi, Artikel artikel, string annotation = null)
        {
            // A null annotation becomes an empty string; otherwise it is wrapped as " (text)", so
            // an empty annotation still yields " ()". For example, "Import" turns the message end
            // into "wurde geändert (Import).".
            annotation = annotation == null
                ? string.Empty
                : $" ({annotation})";

            // A null artikel is logged with ID 0 instead of throwing.
            Write(wawi, $"[Draderel] Artikel mit ID {artikel?.ArtikelID ?? 0} wurde geändert{annotation}.", LogType.Article, LogAction.Changed);
        }

        public static void OrderAdded(DatabaseConnector wawi, Bestellung bestellung, string annotation = null)
        {
            annotation = annotation == null
                ? string.Empty
                : $" ({annotation})";

            // A null bestellung leaves the order number blank in the text; the other order helpers
            // do the same.
            Write(wawi, $"[Draderel] Auftrag mit Nummer {bestellung?.BestellNummer ?? string.Empty} wurde hinzugefügt{annotation}.", LogType.Order, LogAction.Created);
        }

        public static void OrderChanged(DatabaseConnector wawi, Bestellung bestellung, string annotation = null)
        {
            annotation = annotation == null
                ? string.Empty
                : $" ({annotation})";

            Write(wawi, $"[Draderel] Auftrag mit Nummer {bestellung?.BestellNummer ?? string.Empty} wurde geändert{annotation}.", LogType.Order, LogAction.Changed);
        }

        public static void OrderRollup(DatabaseConnector wawi, Bestellung bestellung, string annotation = null)
        {
            // Unlike the other helpers, this one uses IsNullOrEmpty, so an empty annotation is
            // dropped rather than printed as " ()". The event is logged with LogAction.Changed,
            // not with a separate rollback action.
            annotation = !string.IsNullOrEmpty(annotation) ? $" ({annotation})" : string.Empty;

            Write(wawi, $"[Draderel] Auftrag mit Nummer {bestellung?.BestellNummer ?? string.Empty} wurde zurückgerollt{annotation}.", LogType.Order, LogAction.Changed);
        }

        public static void OrderSetPaid(DatabaseConnector wawi, Bestellung bestellung, string annotation = null)
        {
            annotation = annotation == null
                ? string.Empty
                : $" ({annotation})";

            Write(wawi, $"[Draderel] Auftrag mit Nummer {bestellung?.BestellNummer ?? string.Empty} wurde als bezahlt markiert{annotation}.", LogType.Order, LogAction.Changed);
        }

        public static void CustomerAdded(DatabaseConnector wawi, Kunde kunde, string annotation = null)
        {
            annotation = annotation == null
                ? string.Empty
                : $" ({annotation})";

            // A null kunde leaves the customer number blank, as with orders.
            Write(wawi, $"[Draderel] Kunde mit Kundennummer {kunde?.KundenNummer ?? string.Empty} wurde hinzugefügt{annotation}.", LogType.Customer, LogAction.Created);
        }

        public static void CustomerChanged(DatabaseConnector wawi, Kunde kunde, string annotation = null)
        {
            annotation = annotation == null
                ? string.Empty
                : $" ({annotation})";

            Write(wawi, $"[Draderel] Kunde mit Kundennummer {kunde?.KundenNummer ?? string.Empty} wurde geändert{annotation}.", LogType.Customer, LogAction.Changed);
        }
    }
}
