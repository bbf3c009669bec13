namespace Draderel.Marketplace.DaWanda
{
    /// <summary>
    ///     An article number as DaWanda takes it as SKU: 11 to 16 characters.
    /// </summary>
    public class dawanda_sku
    {
        private readonly string sku;

        private dawanda_sku(string sku)
        {
            this.sku = sku;
        }

        /// <summary>The SKU of the article number; <c>null</c> when DaWanda would not take it.</summary>
        public static dawanda_sku Parse(string artikelnr, bool update)
        {
            string sku = (artikelnr ?? string.Empty).Trim();
            return sku.Length >= 11 && sku.Length <= 16 ? new dawanda_sku(sku) : null;
        }

        public override string ToString()
        {
            return sku;
        }
    }
}
