using System;
using System.Linq;
using Draderel.Interface;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     What the addons ask of a database: their step-by-step queries and the Wawi's language ids.
    /// </summary>
    public partial class DatabaseConnector
    {
        /// <summary>An EAN check whose result is not set yet (tEAN).</summary>
        public const long AFTERCHECK_UNSET = -1;

        /// <summary>A new query on this database.</summary>
        public QueryBuilder Query
        {
            get { return new QueryBuilder(this); }
        }

        /// <summary>The Wawi's id of the language of the ISO code ("de-de" or "de"); every shop has the Wawi's languages.</summary>
        public long GetLanguageIdFromIsoCodeByShop(string iso, long shopId)
        {
            return GetLanguageIdFromIsoCode_Static(iso);
        }

        /// <exception cref="ArgumentException">The Wawi knows no language of the code.</exception>
        public static long GetLanguageIdFromIsoCode_Static(string iso)
        {
            Sprache sprache = Sprache.Known.FirstOrDefault(s => string.Equals(s.Cultur?.Name, iso, StringComparison.OrdinalIgnoreCase)
                                     || string.Equals(s.Iso2, iso, StringComparison.OrdinalIgnoreCase));
            if (sprache == null)
            {
                throw new ArgumentException("No language of the code " + iso);
            }
            return sprache.WawiId;
        }
    }
}
