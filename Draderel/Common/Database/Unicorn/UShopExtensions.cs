using System;
using System.Linq;

namespace Draderel.Common.Database.Unicorn
{
    /// <summary>What a shop has switched on, asked for by name beside its <see cref="UShop.Active"/> flag (<c>shop.Active("Eigenschaftswert")</c>).</summary>
    public static class UShopExtensions
    {
        /// <summary>
        ///     Whether the shop is active and has switched on the part of that name (the pictures of property values:
        ///     "Eigenschaftswert"): the name is among the parts its row lists in <see cref="Shops.ADDONS"/>, as its addons are.
        /// </summary>
        public static bool Active(this UShop shop, string part)
        {
            return shop.Active && shop.Value(Shops.ADDONS).Split(new[] { '|', ',', ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Contains(part, StringComparer.OrdinalIgnoreCase);
        }
    }
}
