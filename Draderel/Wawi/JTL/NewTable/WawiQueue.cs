using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>The entries of the Wawi's queue (tShopQueue) for a shop, or of those the ones of one action.</summary>
    public sealed class WawiQueue
    {
        private readonly List<TQueue> entries;

        private WawiQueue(List<TQueue> entries)
        {
            this.entries = entries;
        }

        /// <summary>The shop's queue: its entries on the shop's platform.</summary>
        public static WawiQueue Get(DatabaseConnector wawi, WawiShop wawiShop)
        {
            return new WawiQueue(wawi.Select<TQueue>()
                .Where(new Column(nameof(TQueue.Shop)), wawiShop.Id)
                .Where(new Column(nameof(TQueue.Plattform)), wawiShop.Plattform.Id)
                .Execute());
        }

        /// <summary>The entries of the action.</summary>
        public WawiQueue this[WawiAction action]
        {
            get { return new WawiQueue(entries.Where(entry => entry.Action == (int)action).ToList()); }
        }

        /// <summary>The articles the entries name ("artikel", by their key in the Wawi), with the action asked of each.</summary>
        public Dictionary<Artikel, ActionValue> Artikel()
        {
            return entries.Where(entry => entry.Name == "artikel")
                .ToDictionary(entry => new Artikel { WawiId = entry.Wert }, entry => (ActionValue)entry.Action);
        }

        /// <summary>The categories the entries name ("kategorie", by their key in the Wawi), with the action asked of each.</summary>
        public Dictionary<Kategorie, ActionValue> Kategorien()
        {
            return entries.Where(entry => entry.Name == "kategorie")
                .ToDictionary(entry => new Kategorie { WawiId = entry.Wert }, entry => (ActionValue)entry.Action);
        }
    }
}
