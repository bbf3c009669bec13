/*
 * Reads an order's delivery address from tLieferadresse and turns it into an Anschrift exchange
 * object. GetAnschrift is the entry point. It rejects orders without a positive delivery address
 * id, loads the row by that id through the inherited SelectFrom, and then hands the filled
 * instance to Convert, which copies the properties field by field.
 */
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Exchange;
using Draderel.Interface;
using Draderel.Wawi.JTL.Table;
using Draderel.Common.Database;
using System;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TLieferadresse : WawiTable, ITransformable<Anschrift>
    {
        public override string TableName => "tLieferadresse";
        public int Kunde { get; set; }
        public string Firma { get; set; }
        public string Anrede { get; set; }
        public string Titel { get; set; }
        public string Vorname { get; set; }
        public string Name { get; set; }
        public string Strasse { get; set; }
        public string PLZ { get; set; }
        public string Ort { get; set; }
        public string Land { get; set; }
        public string Tel { get; set; }
        public string Zusatz { get; set; }
        public string AdressZusatz { get; set; }
        public string PostID { get; set; }
        public string Mobil { get; set; }
        public string Mail { get; set; }
        public string Fax { get; set; }
        public string Bundesland { get; set; }
        public string ISO { get; set; }

        protected override void RegisterColumns()
        {
        }

        public static Anschrift GetAnschrift(DatabaseConnector wawi, Bestellung bestellung)
        {
            TLieferadresse tLieferadresse = new TLieferadresse();
            // Ids of zero or below return null before any query is run; for example,
            // LieferadresseID 0 yields null.
            if (bestellung.LieferadresseID <= 0)
            {
                return null;
            }

            // The where clause binds @LieferadresseID to the order's id; when SelectFrom reports
            // false, the method returns null instead of an unfilled object.
            if (tLieferadresse.SelectFrom(wawi, "kLieferadresse = @LieferadresseID", "LieferadresseID",
                bestellung.LieferadresseID))
            {
                return tLieferadresse.Convert();
            }

            return null;
        }

        /// <summary>
        /// Copies the loaded values one to one into a new Anschrift: Name becomes nachname, Tel
        /// becomes telefon and Mail becomes email, while Kunde, Mobil and Fax are not carried over.
        /// </summary>
        public Anschrift Convert()
        {
            Anschrift anschrift = new Anschrift
            {
                id = Id,
                firma = Firma,
                anrede = Anrede,
                titel = Titel,
                vorname = Vorname,
                nachname = Name,
                strasse = Strasse,
                plz = PLZ,
                ort = Ort,
                land = Land,
                telefon = Tel,
                zusatz = Zusatz,
                adresszusatz = AdressZusatz,
                email = Mail,
                bundesland = Bundesland,
                iso = ISO,
                postid = PostID
            };
            return anschrift;
        }
    }
}
