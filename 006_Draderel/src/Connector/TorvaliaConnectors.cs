/*
 * Finds the connector class for a shop's marketplace by name through reflection and keeps one
 * connector per marketplace for feature checks. Create builds a fresh connector on each call,
 * while Supports goes through the cache and calls Create only on a marketplace's first lookup.
 */
using System;
using System.Collections.Generic;
using System.Management.Instrumentation;
using System.Reflection;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;
using Draderel.Interface;

namespace Draderel.Torvalia
{
    public static class TorvaliaConnectors
    {
        /// <summary>
        /// The cache is keyed by marketplace only, so the first shop seen for a marketplace
        /// supplies the instance that later shops reuse.
        /// </summary>
        private static readonly Dictionary<Marketplaces, TorvaliaConnector> CachedConnectors = new Dictionary<Marketplaces, TorvaliaConnector>();

        public static TorvaliaConnector Create(UShop shop)
        {
            string name = $"{shop.Marketplace}Connector";

            try
            {
                foreach (var type in Assembly.GetExecutingAssembly().GetTypes())
                {
                    // Matches the simple type name in the executing assembly, without namespace.
                    // The first match wins and receives the shop as its constructor argument, and
                    // a matching type that is not a TorvaliaConnector yields null.
                    if (type.Name.Equals(name))
                    {
                        return Activator.CreateInstance(type, shop) as TorvaliaConnector;
                    }
                }
            }
            catch (ReflectionTypeLoadException e)
            {
                Log.Error("Erstellen der Connector-Objektes: '{0}'", shop.Marketplace);
                Log.Error(e);
            }
            catch (TypeLoadException e)
            {
                Log.Error("Erstellen der Connector-Objektes: '{0}'", shop.Marketplace);
                Log.Error(e);
            }
            catch (Exception e)
            {
                Log.Error("Erstellen der Connector-Objektes: '{0}'", shop.Marketplace);
                Log.Error(e);
            }

            // Reached when no type matches or after any exception has been logged above.
            throw new InstanceNotFoundException($"Feature-Connector {name} konnte nicht gefunden werden");
        }

        public static bool Supports(UShop shop, Features feature)
        {
            TorvaliaConnector connector;

            if (CachedConnectors.ContainsKey(shop.Marketplace))
            {
                connector = CachedConnectors[shop.Marketplace];
            }
            else
            {
                // If Create throws, nothing is cached, and the next call for that marketplace
                // tries again.
                connector = Create(shop);
                CachedConnectors[shop.Marketplace] = connector;
            }

            return connector.Supports(feature);
        }
    }
}
