/*
 * Keeps one upload state per shop in a static dictionary that lives only in memory, and lets
 * callers ask whether a shop has a state or change it, each under a lock on the dictionary.
 */
using System;
using System.Collections.Generic;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Common.Utils.Uploaders
{
    /// <summary>
    ///     The product upload state of each shop, kept while the service runs.
    /// </summary>
    public static class UploadProductsState
    {
        /// <summary>
        /// Keyed by shop.Id, so two UShop objects with the same Id share one state.
        /// </summary>
        private static readonly Dictionary<int, UploadProductsStatePersistence> states = new Dictionary<int, UploadProductsStatePersistence>();

        public static bool HasShopState(UShop shop)
        {
            lock (states)
            {
                return states.ContainsKey(shop.Id);
            }
        }

        public static void UpdateShopState(UShop shop, Action<UploadProductsStatePersistence> update)
        {
            lock (states)
            {
                UploadProductsStatePersistence state;
                if (!states.TryGetValue(shop.Id, out state))
                {
                    // The state is created on first use, and the update runs while the lock is
                    // still held.
                    states[shop.Id] = state = new UploadProductsStatePersistence();
                }
                update(state);
            }
        }
    }
}
