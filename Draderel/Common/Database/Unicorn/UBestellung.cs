using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Interface;
using Newtonsoft.Json;

namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     An order of a shop as the Unicorn keeps it: its id at the marketplace, its id in the Wawi once it is there,
    ///     and how far it got (paid, sent, cancelled, finished).
    /// </summary>
    public class UBestellung : TableObject
    {
        /// <summary>Orders older than this are finished by <see cref="SetAllOldFinished"/>.</summary>
        public const int OldAfterDays = 30;

        public static class Columns
        {
            public static readonly Column Id = new Column("kBestellung");
            public static readonly Column Shop = new Column("IDShop");
            public static readonly Column ShopId = new Column("NummerInShop");
            public static readonly Column WawiId = new Column("NummerInWawi");
            public static readonly Column Finished = new Column("nAbgeschlossen");
        }

        public override string TableName => "tBestellungen";

        public override bool AutoIncrement => true;

        public int Shop { get; set; }

        public string ShopId { get; set; }

        public long WawiId { get; set; }

        public Status Status { get; set; }

        public bool Paid { get; set; }

        public bool Send { get; set; }

        public bool Canceled { get; set; }

        public bool Finished { get; set; }

        public DateTime Created { get; set; }

        /// <summary>The order as the marketplace reported it (JSON).</summary>
        public string Data { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("kBestellung", "Id");
            RegisterColumn("IDShop", "Shop");
            RegisterColumn("NummerInShop", "ShopId");
            RegisterColumn("NummerInWawi", "WawiId");
            RegisterColumn("cStatus", "Status");
            RegisterColumn("nBezahlt", "Paid");
            RegisterColumn("nVersendet", "Send");
            RegisterColumn("nStorniert", "Canceled");
            RegisterColumn("nAbgeschlossen", "Finished");
            RegisterColumn("dErstellt", "Created");
            RegisterColumn("cData", "Data");
        }

        /// <summary>The order the row stands for, with what the Unicorn knows of it.</summary>
        public Bestellung ToBestellung()
        {
            Bestellung bestellung = JsonConvert.DeserializeObject<Bestellung>(Data ?? "{}") ?? new Bestellung();
            bestellung.Id = ShopId;
            bestellung.WawiId = WawiId;
            return bestellung;
        }

        /// <summary>
        ///     Records a new order of the shop.
        /// </summary>
        public static UBestellung Save(DatabaseConnector unicorn, UShop shop, Bestellung bestellung)
        {
            var row = new UBestellung
            {
                Shop = shop.Id,
                ShopId = bestellung.Id,
                WawiId = bestellung.WawiId,
                Status = Status.Eingegangen,
                Created = DateTime.Now,
                Data = JsonConvert.SerializeObject(bestellung),
            };
            unicorn.Insert(row);
            return row;
        }

        public static UBestellung Find(DatabaseConnector unicorn, UShop shop, string shopId)
        {
            return unicorn.Select<UBestellung>().Where(Columns.Shop, shop.Id).Where(Columns.ShopId, shopId).ExecuteFirst();
        }

        /// <summary>The shop's orders that are not finished.</summary>
        public static List<UBestellung> GetOpen(DatabaseConnector unicorn, UShop shop)
        {
            return unicorn.Select<UBestellung>().Where(Columns.Shop, shop.Id).Where(Columns.Finished, false).Execute();
        }

        /// <summary>
        ///     Drops the older rows of orders recorded more than once, keeping the newest.
        /// </summary>
        public static void DeleteOldDuplicates(DatabaseConnector unicorn)
        {
            foreach (var duplicates in unicorn.Select<UBestellung>().Execute().GroupBy(o => Tuple.Create(o.Shop, o.ShopId)).Where(g => g.Count() > 1))
            {
                foreach (UBestellung old in duplicates.OrderByDescending(o => o.Id).Skip(1))
                {
                    unicorn.Delete<UBestellung>().Where(Columns.Id, old.Id).Execute();
                }
            }
        }

        /// <summary>
        ///     Finishes the orders older than <see cref="OldAfterDays"/> days.
        /// </summary>
        public static void SetAllOldFinished(DatabaseConnector unicorn)
        {
            foreach (UBestellung old in unicorn.Select<UBestellung>().Where(Columns.Finished, false)
                         .Where(new Column("dErstellt"), "<", DateTime.Now.AddDays(-OldAfterDays)).Execute())
            {
                old.Finished = true;
                unicorn.Update(old).Execute();
            }
        }
    }
}
