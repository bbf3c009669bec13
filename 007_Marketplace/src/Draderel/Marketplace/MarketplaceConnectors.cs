using System;
using System.Collections.Generic;

using Draderel.Common.Database.Unicorn;
using Draderel.Common.Marketplace;
using Draderel.Interface;

namespace Draderel.Marketplace
{
    /// <summary>
    /// Entry point that maps a shop's marketplace to its connector implementation.
    /// </summary>
    public static class MarketplaceConnectors
    {
        /// <summary>
        /// Consulted only for marketplaces that have no explicit case below. A hit returns the
        /// shared stored instance, not a new one.
        /// </summary>
        private static readonly Dictionary<Marketplaces, MarketplaceConnector> CachedConnectors = new Dictionary<Marketplaces, MarketplaceConnector>();

        /// <summary>
        /// Creates a new connector for the specified shop. CAUTION: shop must contain a non null pwd attribute if API requests are to be made, suitable for use in interactive modules!
        /// </summary>
        /// <param name="shop">A shopware UShop instance</param>
        /// <returns>Configured Connector</returns>
        /// <exception cref="NotSupportedException">If Marketplace not supported or not implemented</exception>
        public static MarketplaceConnector Create(UShop shop)
        {
            // Each listed marketplace gets a fresh connector on every call. Nothing is reused
            // between calls.
            switch (shop.Marketplace)
            {
                case Marketplaces.Draderel:
                    return new Draderel.DraderelConnector(shop);

                case Marketplaces.Crowdfox:
                    return new Crowdfox.CrowdfoxConnector(shop);

                case Marketplaces.Dummy:
                    return new Dummy.DummyConnector(shop);

                case Marketplaces.Auvito:
                    return new Auvito.AuvitoConnector(shop);

                case Marketplaces.MelmeFen:
                    return new MelmeFen.MelmeFenConnector(shop);

                case Marketplaces.Hitmeister:
                    return new Hitmeister.HitmeisterConnector(shop);

                case Marketplaces.Ricardo:
                    return new Ricardo.RicardoConnector(shop);

                case Marketplaces.Ricardoshops:
                    return new Ricardoshops.RicardoshopsConnector(shop);

                case Marketplaces.DaWanda:
                    return new DaWanda.DaWandaConnector(shop);

                case Marketplaces.MeinPaket:
                    return new MeinPaket.MeinPaketConnector(shop);

                case Marketplaces.Hood:
                    return new Hood.HoodConnector(shop);

                case Marketplaces.Rakuten:
                    return new Rakuten.RakutenConnector(shop);

                default:
                    // This lookup is reached only for marketplaces without an explicit case.
                    if (CachedConnectors.ContainsKey(shop.Marketplace))
                    {
                        return CachedConnectors[shop.Marketplace];
                    }

                    // Reached when a marketplace has no case and no cached entry.
                    throw new NotSupportedException("This Shop is not implemented");
            }
        }

        /// <summary>
        /// Checks whether the MarketplaceConnector implementation for the specified shop defines the default implementation for a feature
        /// </summary>
        /// <param name="shop">A shopware UShop instance</param>
        /// <param name="feature">Feature to check</param>
        /// <returns>True if the feature uses the default implementation, false otherwise.</returns>
        public static bool Supports(UShop shop, Features feature)
        {
            // Returns true for every shop and every feature. Neither argument is read.
            return true;
        }
    }
}
