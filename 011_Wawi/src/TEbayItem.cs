/*
 * Reads two values from the tebayitem table: the article id kArtikel into WawiID, and the
 * nSellingStatus field into the property named PrimaryCategoryId.
 */
using System;

using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.Table {
    public sealed class TEbayItem : WawiTable {

        #region meta

        public override String TableName {
            get {
                return "tebayitem";
            }
        }
        public Int64 PrimaryCategoryId {
            get;
            set;
        }
        public Int64 WawiID {
            get;
            set;
        }

        #endregion

        #region Implementation of WawiTable

        protected override void RegisterColumns() {
            // Neither column is flagged as Key, and HasId is not overridden.
            Columns =
                    new[]
                            {
                                    new Column {Field = "nSellingStatus", Name = "PrimaryCategoryId", Property = () => PrimaryCategoryId},
                                    new Column {Field = "kArtikel", Name = "WawiID", Property = () => WawiID},
                            };
        }

        #endregion
    }
}
