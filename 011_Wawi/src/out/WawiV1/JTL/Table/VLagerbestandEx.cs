/*
 * Reads stock rows for one article from vLagerbestandEx and sums a single column over them. The
 * column properties are private, so callers get only totals, through GetLagerbestand (fVerfuegbar)
 * and GetLokalerBestand (fEigenerBestand); each call runs its own Select.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
    public class VLagerbestandEx : WawiTable
    {
        #region Overwrites

        public override string TableName { get { return "vLagerbestandEx"; } }

        #endregion Overwrites

        #region Properties

        private Decimal Verfuegbar
        {
            get { return GetValue<Decimal>("fVerfuegbar"); }
            set { SetValue("fVerfuegbar", value); }
        }

        private Decimal Reserviert
        {
            get { return GetValue<Decimal>("fReserviert"); }
            set { SetValue("fReserviert", value); }
        }

        private Decimal EigenerBestand
        {
            get { return GetValue<Decimal>("fEigenerBestand"); }
            set { SetValue("fEigenerBestand", value); }
        }

        #endregion Properties

        protected override void RegisterColumns()
        {
            RegisterColumn(Verfuegbar);
            RegisterColumn(Reserviert);
            RegisterColumn(EigenerBestand);
        }

        /// <summary>
        /// Adds fVerfuegbar over all rows for the article: rows of 4 and 6 give 10, and no rows
        /// give 0, since Sum over an empty sequence is 0.
        /// </summary>
        public static decimal GetLagerbestand(DatabaseConnector wawi, Artikel artikel)
        {
            List<VLagerbestandEx> items = wawi.Select<VLagerbestandEx>("kArtikel = " + artikel.ArtikelId);

            return items.Sum(i => i.Verfuegbar);
        }

        /// <summary>
        /// Same pattern over fEigenerBestand; calling both methods queries the table twice.
        /// </summary>
        public static decimal GetLokalerBestand(DatabaseConnector wawi, Artikel artikel)
        {
            List<VLagerbestandEx> items = wawi.Select<VLagerbestandEx>("kArtikel = " + artikel.ArtikelId);

            return items.Sum(i => i.EigenerBestand);
        }

        static VLagerbestandEx()
        {
            RegisterTable<VLagerbestandEx>("kWarenLager");
        }
    }
}
