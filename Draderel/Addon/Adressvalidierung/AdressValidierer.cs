using System.Text.RegularExpressions;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Interface;

namespace Draderel.Addon.Adressvalidierung
{
    /// <summary>
    ///     Cleans the delivery address of an order before it goes on a label: no white space at the ends or twice in a row.
    /// </summary>
    public static class AdressValidierer
    {
        public static void Check(DatabaseConnector unicorn, UShop shop, Bestellung bestellung)
        {
            Anschrift anschrift = bestellung.Lieferanschrift;
            if (anschrift == null)
            {
                return;
            }
            anschrift.Vorname = Clean(anschrift.Vorname);
            anschrift.Nachname = Clean(anschrift.Nachname);
            anschrift.Firma = Clean(anschrift.Firma);
            if (anschrift.Adresse != null)
            {
                anschrift.Adresse.Straße = Clean(anschrift.Adresse.Straße);
                anschrift.Adresse.Hausnummer = Clean(anschrift.Adresse.Hausnummer);
                anschrift.Adresse.PLZ = Clean(anschrift.Adresse.PLZ);
                anschrift.Adresse.Ort = Clean(anschrift.Adresse.Ort);
            }
        }

        private static string Clean(string text)
        {
            return text == null ? null : Regex.Replace(text.Trim(), @"\s{2,}", " ");
        }
    }
}
