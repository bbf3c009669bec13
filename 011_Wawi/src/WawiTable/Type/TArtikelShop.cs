/*
 * Maps tArtikelShop, which links articles to shops with an Aktion code and an InBearbeitung flag,
 * and runs a small work queue on it. AddArtikelToShop inserts rows with Aktion 1, and the
 * ReShedule methods move rows from Aktion 0 to Aktion 2. GetQuick and GetFull split this shop's
 * rows by whether Aktion is in QuickActions and clear InBearbeitung on each row they return.
 * SetFinish then sets Aktion back to 0 for the processed ids, and GetArtikelCount counts the rows
 * at Aktion 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Language;
using Draderel.Interface;
using Draderel.Interface.Queue;
using Draderel.Wawi.JTL.NameTable;
using Draderel.Wawi.JTL.SelectTable;
using Draderel.Utils;
using Draderel.Utils.NLog.Logger;
using Draderel.Wawi.JTL.Extensions;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TArtikelShop : WawiTable
    {
        /// <summary>
        /// Aktion codes handled by GetQuick, while GetFull takes every other code; the ReShedule
        /// methods set Aktion 2, so rescheduled articles show up in GetQuick.
        /// </summary>
        private static readonly int[] QuickActions = new[] { 2, 4, 6 };

        public override string TableName => "tArtikelShop";

        public override bool HasId => true;

        public int Artikel { get; set; }

        public int Shop { get; set; }

        public string Inet { get; set; }

        public string DelInet { get; set; }

        public int Aktion { get; set; }

        /// <summary>
        /// Set true on the rows the Add methods insert, and cleared to 0 when GetQuick or GetFull
        /// hands the article out.
        /// </summary>
        public bool InBearbeitung { get; set; }

        protected override void RegisterColumns()
        {
            SetColumn(Column.Int(() => Artikel));
            SetColumn(Column.Int(() => Shop));
            SetColumn(Column.String(() => Inet));
            SetColumn(Column.String(() => DelInet));
            SetColumn(Column.Int(() => Aktion));
            SetColumn(Column.Bool(() => InBearbeitung));
        }

        #region Get

        /// <summary>
        /// Returns every column of the tShop rows whose ids appear in tArtikelShop.Shop for this
        /// article's KArtikel.
        /// </summary>
        public static List<WawiShop> GetShops(DatabaseConnector wawi, Artikel artikel)
        {
            return wawi.Execute<WawiShop>(SelectDataQuery.Get.Column(TableNames.TShop, Wildcard.A).Where().InIdentities(SelectDataQuery.Get.Column(TableNames.TArtikelShop, "Shop").Where(TableNames.TArtikelShop, "Artikel", artikel.KArtikel)));
        }

        /// <summary>
        /// Selects the article and its Aktion for this shop's rows with Aktion 2, 4 or 6, clears
        /// InBearbeitung per article, and maps each article to its Aktion; Dictionary.Add throws if
        /// two rows yield equal Artikel keys.
        /// </summary>
        public static Dictionary<Artikel, ActionValue> GetQuick(DatabaseConnector wawi, WawiShop wawiShop)
        {
            Dictionary<Artikel, ActionValue> artikelList = new Dictionary<Artikel, ActionValue>();
            Artikel artikelMatch = new Artikel();
            TArtikelShop tArtikelShop = new TArtikelShop { Shop = wawiShop.Id };
            Dictionary<SelectQueryPart, object> valueDictionary = new Dictionary<SelectQueryPart, object> { { SelectQueryPart.With(() => tArtikelShop), tArtikelShop } };

            foreach (FullArtikel fArtikel in wawi.Execute<FullArtikel>(SelectQuery.Create(SelectQueryPart.With(() => artikelMatch), SelectQueryPart.With(() => tArtikelShop, "Aktion")).Where(valueDictionary).And(SelectQueryPart.With(() => tArtikelShop, NameTable.MTableName.Aktion, "Aktion", WhereType.In, QuickActions))))
            {
                // Issued once per returned row, while the result is still being enumerated.
                wawi.Do(SelectDataQuery.Update.Value(TableNames.TArtikelShop, NameTable.MTableName.InBearbeitung, 0).Where(valueDictionary).And(SelectQueryPart.With(() => tArtikelShop, "Artikel", fArtikel.Artikel.KArtikel)));

                artikelList.Add(fArtikel.Artikel, fArtikel.Aktion);
            }

            return artikelList;
        }

        /// <summary>
        /// Counts articles joined to this shop's tArtikelShop rows with Aktion 0; a null scalar
        /// becomes 0.
        /// </summary>
        public static long GetArtikelCount(DatabaseConnector wawi, WawiShop wawiShop)
        {
            Artikel matchArtikel = new Artikel();
            TArtikelShop tArtikelShop = new TArtikelShop { Shop = wawiShop.Id };

            return wawi.ExecuteScalar<long?>(SelectQuery.Count(SelectQuery.All).Applied().Where(SelectQueryPart.With(() => matchArtikel), SelectQueryPart.With(() => tArtikelShop)).Where(SelectQueryPart.With(() => tArtikelShop), tArtikelShop).And(SelectQueryPart.With(()=> tArtikelShop, (tAshop) => tAshop.Aktion), 0)) ?? 0L;
        }

        /// <summary>
        /// Same steps as GetQuick, but selects the rows whose Aktion is not among QuickActions.
        /// </summary>
        public static Dictionary<Artikel, ActionValue> GetFull(DatabaseConnector wawi, WawiShop wawiShop)
        {
            Dictionary<Artikel, ActionValue> artikelList = new Dictionary<Artikel, ActionValue>();
            Artikel artikelMatch = new Artikel();
            TArtikelShop tArtikelShop = new TArtikelShop { Shop = wawiShop.Id };
            Dictionary<SelectQueryPart, object> valueDictionary = new Dictionary<SelectQueryPart, object> { { SelectQueryPart.With(() => tArtikelShop), tArtikelShop } };

            foreach (FullArtikel fArtikel in wawi.Execute<FullArtikel>(SelectQuery.Create(SelectQueryPart.With(() => artikelMatch), SelectQueryPart.With(() => tArtikelShop, "Aktion")).Where(valueDictionary).And(SelectQueryPart.With(() => tArtikelShop, Column.On(NameTable.MTableName.Aktion), "Aktion", WhereType.Not, QuickActions))))
            {
                wawi.Do(SelectDataQuery.Update.Value(TableNames.TArtikelShop, NameTable.MTableName.InBearbeitung, 0).Where(valueDictionary).And(SelectQueryPart.With(() => tArtikelShop, "Artikel", fArtikel.Artikel.KArtikel)));

                artikelList.Add(fArtikel.Artikel, fArtikel.Aktion);
            }
            return artikelList;
        }

        /// <summary>
        /// Sets Aktion back to 0 for the listed article ids in this shop, which makes them count in
        /// GetArtikelCount and lets the ReShedule methods pick them up again.
        /// </summary>
        public static void SetFinish(DatabaseConnector wawi, List<long> idList, WawiShop wawiShop)
        {
            TArtikelShop tArtikelShop = new TArtikelShop();
            Dictionary<SelectQueryPart, object> valueDictionary = new Dictionary<SelectQueryPart, object> { { SelectQueryPart.With(() => tArtikelShop), tArtikelShop } };

            wawi.Do(SelectDataQuery.Update.Value(TableNames.TArtikelShop, (tAShop) => tAShop.Aktion, 0).Where(valueDictionary).And(SelectQueryPart.With(() => tArtikelShop, "Artikel", WhereType.In, idList)).And(SelectQueryPart.With(() => tArtikelShop, "Shop", wawiShop.Id)));
        }
        #endregion

        #region add

        /// <summary>
        /// Deletes the tArtikelShop rows matched by the condition built on tShop.KArtikel, with
        /// tShop.KShop as the compared value.
        /// </summary>
        public static void DeleteAllArtikel(DatabaseConnector wawi, TShop tShop)
        {
            TArtikelShop tArtikelShop = new TArtikelShop();
            Dictionary<SelectQueryPart, object> valueDictionary = new Dictionary<SelectQueryPart, object> { { SelectQueryPart.With(() => tArtikelShop), tArtikelShop } };
            wawi.Do(SelectDataQuery.Delete.Where(valueDictionary).And(SelectQueryPart.With(() => tArtikelShop, (tAShop) => tAShop.Artikel.Equals (tShop.KArtikel) ), tShop.KShop));
        }

        /// <summary>
        /// Same delete as DeleteAllArtikel, with a further condition on artikel.KArtikel.
        /// </summary>
        public static void DeleteArtikel(DatabaseConnector wawi, TShop tShop, Artikel artikel)
        {
            TArtikelShop tArtikelShop = new TArtikelShop();
            Dictionary<SelectQueryPart, object> valueDictionary = new Dictionary<SelectQueryPart, object> { { SelectQueryPart.With(() => tArtikelShop), tArtikelShop } };

            wawi.Do(SelectDataQuery.Delete.Where(valueDictionary).And(SelectQueryPart.With(() => tArtikelShop, (tAShop) => tAShop.Artikel.Equals(tShop.KArtikel)), tShop.KShop).And(SelectQueryPart.With(()=> tArtikelShop, (tAShop) => tAShop.Artikel.Equals(artikel.KArtikel))));
        }

        /// <summary>
        /// Inserts one row with InBearbeitung true and Aktion 1; Inet and DelInet are never
        /// assigned, so their null defaults are written.
        /// </summary>
        public static void AddArtikelToShop(DatabaseConnector wawi, WawiShop wawiShop, Artikel artikel)
        {
            TArtikelShop tArtikelShop = new TArtikelShop { InBearbeitung = true, Aktion = 1, Artikel = artikel.KArtikel, Shop = wawiShop.Id };

            wawi.Do(QueryAction.Insert(QueryClause.Into(TableNames.TArtikelShop))
                .Column(MTableName.InBearbeitung, tArtikelShop.InBearbeitung)
                .Also(tArtikelShop.Aktion)
                .Also(tArtikelShop.Artikel)
                .Also(tArtikelShop.Shop)
                .Also(tArtikelShop.Inet)
                .Also(tArtikelShop.DelInet));
        }

        /// <summary>
        /// Overload that passes a callback doing nothing.
        /// </summary>
        public static void AddAllArtikelToShop(DatabaseConnector wawi, WawiShop wawiShop)
        {
            AddAllArtikelToShop(wawi, wawiShop, trash => { });
        }

        /// <summary>
        /// Reads rows from the joined article, shop and tArtikelShop tables with Shop fixed to
        /// wawiShop.Id, InBearbeitung true and Aktion 1, and inserts one new tArtikelShop row per
        /// result.
        /// </summary>
        public static void AddAllArtikelToShop(DatabaseConnector wawi, WawiShop wawiShop, Action<ActionInterface> log)
        {
            // Lowercase string form of the setting, compared against the WawiShop Setting column
            // to choose the shops excluded below.
            string activeShop = Settings.Default.IsActiveWawiShop.ToString().ToLower();
            Artikel artikel = new Artikel();
            WawiShop wasShop = new WawiShop();
            TArtikelShop tArtikelShop = new TArtikelShop { InBearbeitung = true, Aktion = 1, Shop = wawiShop.Id };
            TShop tShop = new TShop(true);
            Dictionary<SelectQueryPart, object> valueDictionary = new Dictionary<SelectQueryPart, object>
            {
                { SelectQueryPart.With(() => artikel), artikel },
                { SelectQueryPart.With(() => wasShop), wasShop },
                { SelectQueryPart.With(() => tArtikelShop), tArtikelShop },
                { SelectQueryPart.With(() => tShop), tShop },
            };

            SelectDataQuery query = SelectQuery.Create(
                SelectQueryPart.FromWith(() => tArtikelShop, Column.Fixed("Shop", wawiShop.Id),
                SelectQueryPart.Fixed("InBearbeitung", true),
                SelectQueryPart.Fixed("Aktion", 1)),
                SelectQueryPart.With(() => wasShop, (s) => s.Id)).Where(valueDictionary);

            SelectQueryPart[] columns = { SelectQueryPart.With(() => tShop, (s) => s.KShop), SelectQueryPart.With(() => tShop, "FremdShopId"), SelectQueryPart.With(() => artikel, "Artikelnummer"), SelectQueryPart.With(() => artikel, "Name") };
            // Excludes rows whose Shop is among the WawiShop ids whose Setting equals activeShop.
            SelectQueryPart matchColumns = SelectQueryPart.With(() => tArtikelShop, "Shop", WhereType.Not, SelectQuery.Create(null, SelectQueryPart.From(new WawiShop(), (s) => s.Id)).Where(TableNames.WawiShop, MTableName.Setting, activeShop));
            // Adds the Configuration entry with key wawi.shop to the query.
            SelectQueryPart configColumns = SelectQueryPart.From(new Configuration(), "key", "wawi.shop");

            foreach (TArtikel tArtikel in wawi.Execute<TArtikel>(query
                                     .And(columns, matchColumns)
                                     .And(configColumns)))
            {
                // Shop and Aktion come from the result row's ArtikelShop part, not from the
                // wawiShop argument.
                TArtikelShop artikelShop = new TArtikelShop { InBearbeitung = true, Artikel = tArtikel.Artikel, Shop = tArtikel.ArtikelShop.Shop, Aktion = tArtikel.ArtikelShop.Aktion };
                wawi.Insert(artikelShop);
            }
        }

        public static void AddAllShopArtikelToAnotherShop(DatabaseConnector wawi, WawiShop wawiShopSource, WawiShop wawiShopTarget)
        {
            AddAllShopArtikelToAnotherShop(wawi, wawiShopSource, wawiShopTarget, trash => { });
        }

        /// <summary>
        /// Replaces the target shop's rows with copies of the source shop's; the delete runs first,
        /// since the copy inserts with no check for existing rows.
        /// </summary>
        public static void AddAllShopArtikelToAnotherShop(DatabaseConnector wawi, WawiShop wawiShopSource, WawiShop wawiShopTarget, Action<ActionInterface> log)
        {
            string activeShop = Settings.Default.IsActiveWawiShop.ToString().ToLower();

            TArtikelShop tArtikelShop = new TArtikelShop { InBearbeitung = true, Aktion = 1, Shop = wawiShopTarget.Id };
            // Deletes the target-shop rows matched by tArtikelShop and the condition Shop = target
            // id.
            wawi.Do(
                SelectDataQuery.Delete
                    .Where(SelectQueryPart.With(() => tArtikelShop), tArtikelShop).And(SelectQueryPart.With(() => tArtikelShop, (tAShop) => tAShop.Shop), wawiShopTarget.Id));

            Artikel artikel = new Artikel();
            WawiShop wasShop = new WawiShop();
            TShop tShop = new TShop(true);
            Dictionary<SelectQueryPart, object> valueDictionary = new Dictionary<SelectQueryPart, object>
            {
                { SelectQueryPart.With(() => artikel), artikel },
                { SelectQueryPart.With(() => wasShop), wasShop },
                { SelectQueryPart.With(() => tArtikelShop), tArtikelShop },
                { SelectQueryPart.With(() => tShop), tShop },
            };

            // Same query as in AddAllArtikelToShop, but with Shop fixed to the source shop.
            SelectDataQuery query = SelectQuery.Create(
                SelectQueryPart.FromWith(() => tArtikelShop, Column.Fixed("Shop", wawiShopSource.Id),
                SelectQueryPart.Fixed("InBearbeitung", true),
                SelectQueryPart.Fixed("Aktion", 1)),
                SelectQueryPart.With(() => wasShop, (s) => s.Id)).Where(valueDictionary);

            SelectQueryPart[] columns = { SelectQueryPart.With(() => tShop, (s) => s.KShop), SelectQueryPart.With(() => tShop, "FremdShopId"), SelectQueryPart.With(() => artikel, "Artikelnummer"), SelectQueryPart.With(() => artikel, "Name") };
            SelectQueryPart matchColumns = SelectQueryPart.With(() => tArtikelShop, "Shop", WhereType.Not, SelectQuery.Create(null, SelectQueryPart.From(new WawiShop(), (s) => s.Id)).Where(TableNames.WawiShop, MTableName.Setting, activeShop));
            SelectQueryPart configColumns = SelectQueryPart.From(new Configuration(), "key", "wawi.shop");

            foreach (TArtikel tArtikel in wawi.Execute<TArtikel>(query
                .And(columns, matchColumns)
                .And(configColumns)))
            {
                // Shop is set to the target id, and Aktion is carried over from the source row.
                TArtikelShop artikelShop = new TArtikelShop { InBearbeitung = true, Artikel = tArtikel.Artikel, Shop = wawiShopTarget.Id, Aktion = tArtikel.ArtikelShop.Aktion };
                wawi.Insert(artikelShop);
            }
        }
        #endregion

        #region ReShedule
        /// <summary>
        /// Sets Aktion to 2 on this shop's rows whose Aktion equals tArtikelShop2.Aktion, the int
        /// default 0; e.g. a finished row at 0 becomes 2 and is returned by the next GetQuick,
        /// while rows at 1 or 4 stay as they are.
        /// </summary>
        public static void ReSheduleShopAllArtikel(DatabaseConnector wawi, WawiShop wawiShop)
        {
            TArtikelShop tArtikelShop = new TArtikelShop { Aktion = 2 };
            TArtikelShop tArtikelShop2 = new TArtikelShop();

            wawi.Do(SelectDataQuery.Update.Value(TableNames.TArtikelShop, (shop) => shop.Aktion, tArtikelShop.Aktion).Where(SelectQueryPart.With(()=> tArtikelShop,(shop) => shop.Shop),wawiShop.Id).And(SelectQueryPart.With(()=> tArtikelShop2,(shop) => shop.Aktion), tArtikelShop2.Aktion));
        }
        /// <summary>
        /// Same rescheduling for one article: only its row in this shop, and only if it has Aktion
        /// 0, moves to 2.
        /// </summary>
        public static void ReSheduleShopSpecificArtikel(DatabaseConnector wawi, WawiShop wawiShop, Artikel artikel)
        {
            wawi.Do(SelectDataQuery.Update.Value(TableNames.TArtikelShop, (shop) => shop.Aktion, 2).Where(SelectQueryPart.With(() => new TArtikelShop(), (shop) => shop.Aktion), 0).And(TableNames.TArtikelShop, NameTable.MTableName.Shop, wawiShop.Id).And(TableNames.TArtikelShop, NameTable.MTableName.Artikel, artikel.KArtikel));
        }
        #endregion
    }
}
