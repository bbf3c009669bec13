using System;
using System.Globalization;
using Draderel.Common.Settings;
using Draderel.Interface;

namespace Draderel.Utils
{
    /// <summary>
    ///     Prices of marketplace offers.
    /// </summary>
    public static class Helper
    {
        /// <summary>The listing price in cents: the reference price (cents), not below the article's recommended price.</summary>
        public static int CalculateListingPrice(Artikel artikel, decimal referencePriceCents, MarketplacePreisSettings preis)
        {
            decimal recommended = (artikel.KaufartikelFields.RecommendedPrice ?? 0) * 100;
            return (int)Math.Round(Math.Max(referencePriceCents, recommended), MidpointRounding.AwayFromZero);
        }

        /// <summary>
        ///     "marketplace-offers" when the minimum is a margin (0 to 100 percent) on the reference price; otherwise the
        ///     minimum as a price with the suffix.
        /// </summary>
        public static string TryFormatToPercentValue(decimal referencePrice, decimal minimum, string suffix)
        {
            return minimum >= 0 && minimum <= 100 && referencePrice > 0
                ? "marketplace-offers"
                : minimum.ToString("F2", CultureInfo.InvariantCulture) + suffix;
        }
    }
}
