using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     Who a parcel goes to, and the address.
    /// </summary>
    [Serializable]
    public class Anschrift
    {
        public string Anrede { get; set; }
        public string Titel { get; set; }
        public string Vorname { get; set; }
        public string Nachname { get; set; }
        public Geschlecht Geschlecht { get; set; }
        public string Firma { get; set; }
        public string FirmenZusatz { get; set; }
        public string Zhd { get; set; }
        public string Email { get; set; }
        public string Telefon { get; set; }
        public string Mobil { get; set; }
        public string Fax { get; set; }
        public Adresse Adresse { get; set; }
    }
}
