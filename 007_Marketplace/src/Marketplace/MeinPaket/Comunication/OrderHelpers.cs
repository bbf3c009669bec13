/*
 * Generic conversion helpers: one takes a shop id and an OrderEntry, the other an Address, and
 * each type parameter must derive from Artikel or Anschrift and have a public parameterless
 * constructor.
 */
using Draderel.Common.Database;
using Draderel.Common.Logger;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Marketplace.Properties;

namespace Draderel.Marketplace.MeinPaket.Comunication
{
    public static class OrderHelpers
    {
        public static T CreateArtikel<T>(string shopId, OrderEntry orderEntry)
            where T : Artikel, new()
        {
            return null;
        }

        public static T ToAnschrift<T>(Address address)
            where T : Anschrift, new()
        {
            return null;
        }
    }
}
