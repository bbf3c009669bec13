/*
 * Holds a postal address as settable fields. Country is a second name for Land, so setting either
 * one changes what both return.
 */
using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     A postal address.
    /// </summary>
    [Serializable]
    public class Adresse
    {
        public string Straße { get; set; }
        public string Hausnummer { get; set; }
        public string PLZ { get; set; }
        public string Ort { get; set; }
        public string Bundesland { get; set; }
        public Land Land { get; set; }

        public Land Country
        {
            get { return Land; }
            set { Land = value; }
        }
        public string Anmerkung { get; set; }
    }
}
