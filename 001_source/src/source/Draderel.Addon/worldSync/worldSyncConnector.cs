/*
 * Catalog-data connector whose Apply receives an article and leaves it unchanged.
 */
using Draderel.Addon;
using Draderel.Common.Database;
using Draderel.Interface;

namespace Draderel.Addon.Katalogdaten.worldSync
{
    public class WorldSyncConnector : KatalogDatenConnector
    {
        public override void Apply(DatabaseConnector wawi, DatabaseConnector unicorn, Artikel artikel)
        {
        }
    }
}
