/*
 * Maps each message key to a fixed German text for the user; the table is static, so every Texte
 * instance reads the same texts through its indexer.
 */
using System.Collections.Generic;

namespace Draderel.Common.Text
{
    /// <summary>
    ///     The connectors' texts for the user, by key.
    /// </summary>
    public class Texte
    {
        /// <summary>
        /// The table holds one entry per key, and two keys map to the same text "Ungültiger
        /// Parameter".
        /// </summary>
        private static readonly Dictionary<Misc, string> texts = new Dictionary<Misc, string>
        {
            { Misc.KeinErgebnisVomMarktplatzErhalten, "Kein Ergebnis vom Marktplatz erhalten." },
            { Misc.UngueltigerParameterFaultEx, "Ungültiger Parameter" },
            { Misc.MoeglicherGruendertAuszicardoEx, "möglicher Grund: der Artikel passt nicht zu den Vorgaben von Ricardo" },
            { Misc.UngueltigerParameter, "Ungültiger Parameter" },
            { Misc.MoeglicherGrundUnbekannt, "möglicher Grund: unbekannt" },
            { Misc.KeinArtikelVonMarktplatzErhalten, "Kein Artikel vom Marktplatz erhalten." },
            { Misc.UnbekannterFehler, "Unbekannter Fehler" },
            { Misc.KeineAhnung, "Grund unbekannt" },
            { Misc.AuthTokenNotifyTitle, "Anmeldung beim Marktplatz" },
            { Misc.AuthTokenNotifyMsg, "Der Marktplatz hat keine Anmeldung erteilt. Bitte die Zugangsdaten prüfen." },
        };

        /// <summary>
        /// Every named key is in the table; a value cast from an unlisted number throws
        /// KeyNotFoundException.
        /// </summary>
        public string this[Misc key] => texts[key];
    }
}
