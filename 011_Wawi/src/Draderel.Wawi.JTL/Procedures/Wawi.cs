/*
 * A static class of operations that take a DatabaseConnector with a record, an id, a table name,
 * or an id list and shop key. The void methods have empty bodies. GetAndUpdatePk always returns 0
 * and GetNextNummer always returns null, so callers get no key or number back and no state carries
 * between calls.
 */
using Draderel.Adapter.Database;
using Draderel.Common.Database;
using Draderel.Wawi.JTL.Adapter.Database;
using Draderel.Wawi.JTL.NewTable;

namespace Draderel.Wawi.JTL.Procedures
{
    public static class Wawi
    {
        public static void BestellungEckdatenAktualisieren(DatabaseConnector wawi, long bestellungId)
        {
        }

        /// <summary>
        /// Returns 0 for any table name, so two calls for the same table both give 0.
        /// </summary>
        public static long GetAndUpdatePk(DatabaseConnector wawi, string tablename)
        {
            return 0;
        }

        public static void BestellungAnlegen(DatabaseConnector wawi, TBestellung tBestellung)
        {
        }

        public static void BestellungAendern(DatabaseConnector wawi, TBestellung tBestellung)
        {
        }

        public static void BestellungLoeschen(DatabaseConnector wawi, long id)
        {
        }

        public static void BestellposAnlegen(DatabaseConnector wawi, TBestellpos tBestellpos)
        {
        }

        public static void BestellposAendern(DatabaseConnector wawi, TBestellpos tBestellpos)
        {
        }

        public static void BestellposLoeschen(DatabaseConnector wawi, long id)
        {
        }

        public static void FinishArtikel(DatabaseConnector wawi, string wawiIdList, long shopId)
        {
        }

        public static void FinishKategorie(DatabaseConnector wawi, string wawiIdList, long shopId)
        {
        }

        /// <summary>
        /// noUpdate is false when omitted. Neither it nor firma changes the result, which is null
        /// for every input, so callers must handle a null string.
        /// </summary>
        public static string GetNextNummer(DatabaseConnector wawi, string tablename, long firma, bool noUpdate = false)
        {
            return null;
        }
    }


}
