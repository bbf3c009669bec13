using Draderel.Utils.Extensions;

namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     What the shop's stock counts in.
    /// </summary>
    public class ShopLagerbestand
    {
        public WawiEntitiesExtensions.enumBestandVE veWawiProArtikelId { get; set; }
    }
}
