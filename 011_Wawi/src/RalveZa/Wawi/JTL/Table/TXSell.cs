/*
 * Maps dbo.txsell rows, where each row links an article to a cross-sell article inside a
 * cross-sell group. All three columns are integer ids registered in this order.
 */
using Draderel.Common.Database;
using Draderel.Common.Database.Wawi;
using Draderel.Interface;

using Draderel.Common.Logging;
using Draderel.Common.Exchange;
using Draderel.Utils;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TXSell : WawiTable
    {
        public override string TableName { get { return "dbo.txsell"; } }
        public int Artikel { get; set; }
        public int XSellArtikel { get; set; }
        public int XSellGruppe { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("kArtikel", DbType.Integer);
            RegisterColumn("kXSellArtikel", DbType.Integer);
            RegisterColumn("kXSellGruppe", DbType.Integer);
        }
    }
}
