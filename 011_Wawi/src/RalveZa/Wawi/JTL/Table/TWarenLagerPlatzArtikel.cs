/*
 * Maps rows of dbo.tWarenLagerPlatzArtikel: an article id, a decimal quantity and two comment
 * columns.
 */
using System;
using Draderel.Common.Database;
using Draderel.Common.Database.Wawi;
using Draderel.Interface;

using Draderel.Common.Logging;
using Draderel.Common.Exchange;
using Draderel.Utils;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TWarenLagerPlatzArtikel : WawiTable
    {
        public override string TableName { get { return "dbo.tWarenLagerPlatzArtikel"; } }
        public int Artikel { get; set; }
        public decimal Anzahl { get; set; }
        public string Kommentar_1 { get; set; }
        public string Kommentar_2 { get; set; }
        protected override void RegisterColumns()
        {
            // None of these four columns is registered with a length; the decimal quantity allows
            // fractional amounts.
            RegisterColumn("kArtikel", DbType.Integer);
            RegisterColumn("fAnzahl", DbType.Decimal);
            RegisterColumn("cKommentar1", DbType.String);
            RegisterColumn("cKommentar2", DbType.String);
        }
    }
}
