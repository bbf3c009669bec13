/*
 * Holds a recipient and their address. It is filled either from a Configuration row or through
 * lower-case properties whose names match the Wawi row's columns. Those lower-case properties
 * forward to the Pascal-case fields and to the nested Adresse, and their setters create that
 * Adresse on the first write.
 */
using System;
using Draderel.Common;

namespace Draderel.Interface
{
    /// <summary>
    ///     Who a parcel goes to, and the address.
    /// </summary>
    [Serializable]
    public class Anschrift
    {
        /// <summary>The field of a <see cref="Configuration"/> that holds the address's key.</summary>
        public const string FIELD_ID = "ID";

        /// <summary>
        /// Leaves every field unset, Adresse included, until a setter fills it.
        /// </summary>
        public Anschrift()
        {
        }

        /// <summary>The address a table row hands on: its key, and its columns by name (cVorname: Vorname).</summary>
        public Anschrift(Configuration configuration)
        {
            // The key is taken only when the row's Field is "ID"; otherwise ID stays null.
            if (configuration.Field == FIELD_ID)
            {
                ID = Convert.ToString(configuration.Value);
            }
            // Attributes and Values are read by the same index. Each name loses its first
            // character, for example "cVorname" gives Vorname. The lookup is case-sensitive, so
            // "cstrasse" finds the lower-case strasse and lands in Adresse. A name that matches no
            // property, or matches a non-string one such as Geschlecht, is skipped.
            for (int i = 0; i < configuration.Attributes.Length; i++)
            {
                var property = GetType().GetProperty(configuration.Attributes[i].Substring(1));
                if (property != null && property.PropertyType == typeof(string))
                {
                    property.SetValue(this, Convert.ToString(configuration.Values[i]));
                }
            }
        }

        /// <summary>The key of the address in the Wawi.</summary>
        public string ID { get; set; }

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

        // The names the Wawi's address rows (NewTable.TLieferadresse) hand their columns on under.

        public int id
        {
            // An ID that is null or not a whole number reads as 0.
            get { return int.TryParse(ID, out int value) ? value : 0; }
            set { ID = value.ToString(); }
        }

        public string firma
        {
            get { return Firma; }
            set { Firma = value; }
        }

        public string anrede
        {
            get { return Anrede; }
            set { Anrede = value; }
        }

        public string titel
        {
            get { return Titel; }
            set { Titel = value; }
        }

        public string vorname
        {
            get { return Vorname; }
            set { Vorname = value; }
        }

        public string nachname
        {
            get { return Nachname; }
            set { Nachname = value; }
        }

        public string telefon
        {
            get { return Telefon; }
            set { Telefon = value; }
        }

        public string email
        {
            get { return Email; }
            set { Email = value; }
        }

        public string zusatz
        {
            get { return FirmenZusatz; }
            set { FirmenZusatz = value; }
        }

        public string strasse
        {
            get { return Adresse?.Straße; }
            // Reads give null while there is no Adresse; the first write creates one.
            set { (Adresse ?? (Adresse = new Adresse())).Straße = value; }
        }

        public string plz
        {
            get { return Adresse?.PLZ; }
            set { (Adresse ?? (Adresse = new Adresse())).PLZ = value; }
        }

        public string ort
        {
            get { return Adresse?.Ort; }
            set { (Adresse ?? (Adresse = new Adresse())).Ort = value; }
        }

        public string bundesland
        {
            get { return Adresse?.Bundesland; }
            set { (Adresse ?? (Adresse = new Adresse())).Bundesland = value; }
        }

        public string adresszusatz
        {
            get { return Adresse?.Anmerkung; }
            set { (Adresse ?? (Adresse = new Adresse())).Anmerkung = value; }
        }

        /// <summary>The country as the Wawi names it (tLieferadresse.cLand).</summary>
        public string land
        {
            // The getter returns the Deutsch value of the Land that Land.GetLand made from the set
            // text, and null when there is no address or no country.
            get { return Adresse?.Land?.Deutsch; }
            set { (Adresse ?? (Adresse = new Adresse())).Land = Land.GetLand(value); }
        }

        public string iso
        {
            get { return Adresse?.Land?.Iso2; }
            set
            {
                // An empty or null iso leaves the country as it is, while the land setter always
                // replaces it. When both are set, the later write decides the country.
                if (!string.IsNullOrEmpty(value))
                {
                    (Adresse ?? (Adresse = new Adresse())).Land = Land.GetLand(value);
                }
            }
        }

        /// <summary>The customer's post number (DHL Packstation).</summary>
        public string postid { get; set; }
    }
}
