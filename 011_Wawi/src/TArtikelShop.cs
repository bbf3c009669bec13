/*
 * Maps rows of the tartikelshop table, each linking an article to a shop. It also reads the shops
 * an article is assigned to, returning each as a WawiShop with the shop id and its Inet value.
 */
using System;
using System.Collections.Generic;

using Draderel.Common.Database;
using Draderel.Common.Exchange;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table {
    public sealed class TArtikelShop : WawiTable {

        #region meta

        public override Boolean HasId {
            get {
                return true;
            }
        }

        public override String TableName {
            get {
                return "tartikelshop";
            }
        }
        public Int64 Artikel {
            get;
            set;
        }
        public Int64 Shop {
            get;
            set;
        }
        public String Inet {
            get;
            set;
        }
        public String DelInet {
            get;
            set;
        }

        #endregion

        #region Implementation of WawiTable

        protected override void RegisterColumns() {
            // Three columns carry the Key flag: the row id, the article id and the shop id.
            // cExportAktiv feeds Inet and cLoeschen feeds DelInet.
            Columns =
                    new[]
                            {
                                    new Column {Field = "kArtikelShop", Name = "Id", Property = () => Id, Key = true},
                                    new Column {Field = "kArtikel", Name = "Artikel", Property = () => Artikel, Key = true},
                                    new Column {Field = "kShop", Name = "Shop", Property = () => Shop, Key = true},
                                    new Column {Field = "cExportAktiv", Name = "Inet", Property = () => Inet},
                                    new Column {Field = "cLoeschen", Name = "DelInet", Property = () => DelInet},
                            };
        }

        #endregion

        #region wawi calls

        public static List<WawiShop> GetShops(DatabaseConnector wawi, Artikel artikel) {
            // Filters tArtikelShop on kArtikel with artikel.ArtikelId and maps each returned row
            // to a WawiShop built from its Shop and Inet values. DelInet is not carried over.
            return wawi.SqlConnection.ReadProcedure<TArtikelShop>("kArtikel", artikel.ArtikelId, "tArtikelShop").ConvertAll(x => new WawiShop(x.Shop, x.Inet));
        }

        #endregion
    }
}
