/*
 * Maps the reservation table, which is keyed by its own id and holds an article, a quantity and
 * two further keys. AddReserviert builds one row for an order position and takes the quantity from
 * the position's own calculation.
 */
using Draderel.Common.Database;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TReserviert : WawiTable
    {
        #region Fields

        public override string TableName { get { return "treserviert"; } }
        public override bool HasId { get { return true; } }

        #endregion

        #region Properties

        public int Artikel { get; set; }
        public float Anzahl { get; set; }
        public int Key { get; set; }
        public int Platform { get; set; }

        #endregion

        #region Parents

        #endregion

        #region Methods

        protected override void RegisterColumns()
        {
            AddColumn("kReserviert", TReserviert.ColumnGroup.Default, typeof(int), null, false);
            AddColumn("kArtikel", TReserviert.ColumnGroup.Default, typeof(int), null, false);
            AddColumn("fAnzahl", TReserviert.ColumnGroup.Default, typeof(float), null, false);
            AddColumn("kKey", TReserviert.ColumnGroup.Default, typeof(int), null, false);
            AddColumn("kPlattform", TReserviert.ColumnGroup.Default, typeof(int), null, false);
        }

        /// <summary>
        /// Key and Platform are always written as 0, and the article id is narrowed to int. The row
        /// is written through the instance Insert on the given connector. No existing reservation
        /// is looked up first, so two calls add two rows.
        /// </summary>
        public static void AddReserviert(DatabaseConnector wawi, Artikel artikel, TBestellpos tBestellpos)
        {
            TReserviert tReserviert = new TReserviert();

            tReserviert.Artikel = (int)artikel.ArtikelId;
            tReserviert.Anzahl = tBestellpos.CalculateAmount();
            tReserviert.Key = 0;
            tReserviert.Platform = 0;

            tReserviert.Insert(wawi);
        }

        #endregion
    }
}
