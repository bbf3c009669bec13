using Draderel.Utils.Extensions;

namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     How the shop imports orders: what identifies their articles, payment and stock settings.
    /// </summary>
    public partial class UShop
    {
        public WawiEntitiesExtensions.enumImportArtikelnummer gibtImportArtikelnummer { get; set; }

        public ShopZahlungsarten zahlungsarten { get; set; } = new ShopZahlungsarten();

        public ShopLagerbestand lagerbestand { get; set; } = new ShopLagerbestand();
    }
}
