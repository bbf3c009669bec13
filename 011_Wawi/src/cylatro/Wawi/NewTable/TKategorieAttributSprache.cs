/*
 * Maps tkategorieattributsprache, which holds a category attribute's value per language in typed
 * columns for text, integer, decimal and date. HasId is overridden to return true.
 */
using System;

using Draderel.Common.Database;
using Draderel.Common.Database.SQLQuery;
using Draderel.Common.Database.Unicorn;
using Draderel.Interface;
using Draderel.Transfer;
using Draderel.Wawi.JTL;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TKategorieAttributSprache : WawiTable
    {
        public override string TableName { get { return "tkategorieattributsprache"; } }
        public override bool HasId { get { return true; } }
        
        public Int32 KategorieAttribut { get; set; }
        public Int32 Sprache { get; set; }
        public String WertVarchar { get; set; }
        public Int32 WertInt { get; set; }
        public Decimal WertDecimal { get; set; }
        public DateTime? WertDateTime { get; set; }

        protected override void RegisterColumns() { }
    }
}
