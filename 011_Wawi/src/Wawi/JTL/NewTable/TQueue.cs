/*
 * Maps the tShopQueue table, whose rows tie a shop and platform to a Name ("artikel" or
 * "kategorie" in the helpers here), a Wert, an Action code and an InBearbeitung flag. The delete
 * helpers each run two statements over the same filter. The first is a delete of rows whose Action
 * is ActionValue.Delete, and the second is an update that sets InBearbeitung to 0. The Get helpers
 * read through WawiQueue instead of this table, and ClearUnusedQueueEntries resets flags for one
 * shop.
 */
#define TRACE
using System;
using System.Collections.Generic;
using System.Data;
using Draderel.Common.Database;
using Draderel.Interface;
using Draderel.Utils;

#pragma warning disable 1591

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TQueue : WawiTable
    {
        #region Schema

        public override string TableName { get { return "tShopQueue"; } }

        public override bool HasId { get { return true; } }

        public int Shop { get; set; }
        public int Plattform { get; set; }
        public string Name { get; set; }
        public int Wert { get; set; }
        public int Action { get; set; }
        public int Option1 { get; set; }
        public int Option2 { get; set; }
        public byte InBearbeitung { get; set; }

        /// <summary>
        /// Id becomes the primary key, and Shop, Plattform and Wert follow through Equals.
        /// </summary>
        protected override void RegisterColumns()
        {
            PrimaryKey( Id );
            Equals( Shop );
            Equals( Plattform );
            Equals( Wert );
        }

        #endregion // Schema

        #region Delete Functions

        /// <summary>
        /// The filter is Shop == tShop.Id, Plattform == tShop.Platform.Id, Name "artikel" and
        /// Action == (int)ActionValue.Delete. It has no Wert condition, so it covers every queued
        /// artikel deletion for that shop and platform. Rows with any other Action are left alone.
        /// </summary>
        public static void DeleteAllArtikel( DatabaseConnector wawi, TShop tShop )
        {
            wawi
                .Delete()
                .From<TQueue>()
                .Where( q => q.Shop == tShop.Id )
                .And( q => q.Plattform == tShop.Platform.Id )
                .And( q => q.Name == "artikel" )
                .And( q => q.Action == (int)ActionValue.Delete )
                .Execute();

			// Runs only after the delete has executed, repeating its filter exactly.
			wawi
				.Update<TQueue>()
				.With( q => q.InBearbeitung == 0 )
				.Where( q => q.Shop == tShop.Id )
				.And( q => q.Plattform == tShop.Platform.Id )
				.And( q => q.Name == "artikel" )
				.And( q => q.Action == (int)ActionValue.Delete )
				.Execute();
        }

        /// <summary>
        /// Same as DeleteAllArtikel plus Wert == artikel.Wert. For example, an artikel with Wert 42
        /// in shop 3 affects only rows with shop 3, its platform, Name "artikel", Wert 42 and the
        /// delete action.
        /// </summary>
        public static void DeleteArtikel( DatabaseConnector wawi, TShop tShop, Artikel artikel )
        {
            wawi
                .Delete()
                .From<TQueue>()
                .Where( q => q.Shop == tShop.Id )
                .And( q => q.Plattform == tShop.Platform.Id )
                .And( q => q.Name == "artikel" )
                .And( q => q.Wert == artikel.Wert )
                .And( q => q.Action == (int)ActionValue.Delete )
                .Execute();

			wawi
				.Update<TQueue>()
				.With( q => q.InBearbeitung == 0 )
				.Where( q => q.Shop == tShop.Id )
				.And( q => q.Plattform == tShop.Platform.Id )
				.And( q => q.Name == "artikel" )
				.And( q => q.Wert == artikel.Wert )
				.And( q => q.Action == (int)ActionValue.Delete )
				.Execute();
        }

        /// <summary>
        /// Kategorie counterpart of DeleteAllArtikel: the same two statements, with Name set to
        /// "kategorie".
        /// </summary>
        public static void DeleteAllKategorie( DatabaseConnector wawi, TShop tShop )
        {
            wawi
                .Delete()
                .From<TQueue>()
                .Where( q => q.Shop == tShop.Id )
                .And( q => q.Plattform == tShop.Platform.Id )
                .And( q => q.Name == "kategorie" )
                .And( q => q.Action == (int)ActionValue.Delete )
                .Execute();

			wawi
				.Update<TQueue>()
				.With( q => q.InBearbeitung == 0 )
				.Where( q => q.Shop == tShop.Id )
				.And( q => q.Plattform == tShop.Platform.Id )
				.And( q => q.Name == "kategorie" )
				.And( q => q.Action == (int)ActionValue.Delete )
				.Execute();
        }

        /// <summary>
        /// Narrows DeleteAllKategorie to one entry by adding Wert == kategorie.Wert to both
        /// statements.
        /// </summary>
        public static void DeleteKategorie( DatabaseConnector wawi, TShop tShop, Kategorie kategorie )
        {
            wawi
                .Delete()
                .From<TQueue>()
                .Where( q => q.Shop == tShop.Id )
                .And( q => q.Plattform == tShop.Platform.Id )
                .And( q => q.Name == "kategorie" )
                .And( q => q.Wert == kategorie.Wert )
                .And( q => q.Action == (int)ActionValue.Delete )
                .Execute();

			wawi
				.Update<TQueue>()
				.With( q => q.InBearbeitung == 0 )
				.Where( q => q.Shop == tShop.Id )
				.And( q => q.Plattform == tShop.Platform.Id )
				.And( q => q.Name == "kategorie" )
				.And( q => q.Wert == kategorie.Wert )
				.And( q => q.Action == (int)ActionValue.Delete )
				.Execute();
        }

        /// <summary>
        /// Loads the queue with WawiQueue.Get, picks its WawiAction.Delete entry and returns that
        /// entry's Artikel() map of articles to ActionValue.
        /// </summary>
        public static Dictionary<Artikel, ActionValue> GetArtikelDeletions( DatabaseConnector wawi, WawiShop wawiShop )
        {
            return WawiQueue.Get(wawi, wawiShop)[WawiAction.Delete].Artikel();
        }

        /// <summary>
        /// Same path as GetArtikelDeletions, but returns Kategorien() from the delete entry.
        /// </summary>
        public static Dictionary<Kategorie, ActionValue> GetKategorieDeletions( DatabaseConnector wawi, WawiShop wawiShop )
        {
            return WawiQueue.Get(wawi, wawiShop)[WawiAction.Delete].Kategorien();
        }

        #endregion // Delete Functions

        /// <summary>
        /// Turns InBearbeitung from 1 back to 0 for the shop's rows and leaves rows holding any
        /// other value unchanged. The shop filter uses wawiShop.Shop.Id and
        /// wawiShop.Shop.Platform.Id. The final condition comes from ShopQueue.Get for
        /// wawiShop.Plattform.Id, applied through Rows(...).Contains().
        /// </summary>
        public static void ClearUnusedQueueEntries(DatabaseConnector wawi, WawiShop wawiShop)
        {
            wawi
				.Update<TQueue>()
                .With( q => q.InBearbeitung == 0 )
                .Where( q => q.Shop == wawiShop.Shop.Id )
                .And( q => q.Plattform == wawiShop.Shop.Platform.Id )
                .And( q => q.InBearbeitung == 1 )
                .And( Rows( ShopQueue.Get( wawi, wawiShop.Plattform.Id ) ).Contains() )
				.Execute();
        }
    }
}
#pragma warning restore 1591
