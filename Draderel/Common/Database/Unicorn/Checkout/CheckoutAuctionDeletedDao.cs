/*
 * Keeps, per shop id and only in memory, the article ids put up and those ended; Of hands every
 * caller the same instance for a shop, creating it on first request. MarkDeleted moves an id from
 * the put-up set to the ended set, Delete drops it from both, and IsArtikelDeleted answers from
 * the ended set alone.
 */
using System.Collections.Generic;
using Draderel.Interface;
using Draderel.Marketplace.Hood;

namespace Draderel.Common.Database.Unicorn.Checkout
{
    /// <summary>
    ///     The auctions of a shop that the running program put up, and those it ended (deleted), by article number.
    /// </summary>
    public class CheckoutAuctionDeletedDao
    {
        private static readonly Dictionary<int, CheckoutAuctionDeletedDao> OfShop = new Dictionary<int, CheckoutAuctionDeletedDao>();

        private readonly HashSet<string> inserted = new HashSet<string>();
        private readonly HashSet<string> deleted = new HashSet<string>();

        /// <summary>The auctions of the shop.</summary>
        public static CheckoutAuctionDeletedDao Of(UShop shop)
        {
            // The registry is shared by all callers, so the lookup and the insertion of a new
            // instance happen under one lock; otherwise two callers could each create one for the
            // same shop.
            lock (OfShop)
            {
                CheckoutAuctionDeletedDao dao;
                if (!OfShop.TryGetValue(shop.Id, out dao))
                {
                    dao = OfShop[shop.Id] = new CheckoutAuctionDeletedDao();
                }
                return dao;
            }
        }

        public bool IsArtikelDeleted(string id)
        {
            lock (this)
            {
                return deleted.Contains(id);
            }
        }

        /// <summary>The auction was ended at the marketplace.</summary>
        public void MarkDeleted(string id)
        {
            lock (this)
            {
                inserted.Remove(id);
                deleted.Add(id);
            }
        }

        /// <summary>Forgets the auction.</summary>
        public void Delete(string id)
        {
            lock (this)
            {
                inserted.Remove(id);
                deleted.Remove(id);
            }
        }

        public void Insert(ArtikelModel artikel)
        {
            lock (this)
            {
                inserted.Add(artikel.ID);
            }
        }

        public void Update(ArtikelModel artikel)
        {
            // Update records the id exactly as Insert does.
            Insert(artikel);
        }

        public OperatorArtikel GetOperatorArtikel(string id)
        {
            return new OperatorArtikel();
        }
    }
}
