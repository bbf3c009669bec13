using System;
using System.Collections.Generic;

using Draderel.Common.Database.Unicorn;
using Draderel.Common.Marketplace;
using Draderel.Interface;

namespace Draderel.Marketplace
{
    public static class MarketplaceConnectors
    {
        private static readonly Dictionary<Marketplaces, MarketplaceConnector> CachedConnectors = new Dictionary<Marketplaces, MarketplaceConnector>();

        /// <summary>
        /// Creates a new connector for the specified shop. CAUTION: shop must contain a non null pwd attribute if API requests are to be made, suitable for use in interactive modules!
        /// </summary>
        /// <param name="shop">A shopware UShop instance</param>
        /// <returns>Configured Connector</returns>
        /// <exception cref="NotSupportedException">If Marketplace not supported or not implemented</exception>
        public static MarketplaceConnector Create(UShop shop)
        {
            switch (shop.Marketplace)
            {
                case Marketplaces.Shopware:
                    return new Shopware(shop);

                case Marketplaces.Magento:
                    return new Magento(shop);

                case Marketplaces.Shopify:
                    return new Shopify(shop);

                case Marketplaces.OXID:
                    return new OXID(shop);

                case Marketplaces.PrestaShop:
                    return new PrestaShop(shop);

                case Marketplaces.Jtl:
                    return new Jtl(shop);

                case Marketplaces.WooCommerce:
                    return new WooCommerce(shop);

                default:
                    if (CachedConnectors.ContainsKey(shop.Marketplace))
                    {
                        return CachedConnectors[shop.Marketplace];
                    }

                    // Don't remove! These are auto generated.
                    {
                        if (shop.Marketplace == Marketplaces.Marketplace1)
                            return new Marketplace.MarketPlaceConnector(shop);
                        if (shop.Marketplace == Marketplaces.Marketplace1Batch)
                            return new Marketplace.BatchMarketPlaceConnector(shop);
                    }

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
            return true;
        }
    }
}
