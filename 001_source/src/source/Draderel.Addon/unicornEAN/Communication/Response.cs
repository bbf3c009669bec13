using System.Collections.Generic;
using Draderel.Interface;

namespace Draderel.Addon.Katalogdaten.unicornEAN.Response
{    
    /// <summary>
    /// Enthält ein Interface für Antworten.
    /// </summary>
    public class Answer : AnswerState
    {
        /// <summary>
        /// Callers test this for null before reading state.
        /// </summary>
        public Answers answer { get; set; }
    }

    /// <summary>
    /// Enthält die Eigenschaften des Antwortinterface.
    /// </summary>
    public class Answers
    {
        public string Id { get; set; }                  // Id vom EanPortal (ProdID)
        public string EAN { get; set; }
        public string MPN { get; set; }
        public string Hersteller { get; set; }
        public string Produktbezeichnung { get; set; }       
        public string Kurzbeschreibung { get; set; }
        public string Langbeschreibung { get; set; }
        /// <summary>
        /// A JSON object of string keys to string values, read into Dictionary&lt;string,
        /// string&gt; by the callers.
        /// </summary>
        public string Attribute { get; set; }           // Serialisiertes C#-Dictionary mit Attributen
        public string Kategorie { get; set; }           // Kategorie, um in den Shops einzuordnen
        public string PortalID { get; set; }            // PortalID
        public string PortalName { get; set; }          // PortalName
    }
}
