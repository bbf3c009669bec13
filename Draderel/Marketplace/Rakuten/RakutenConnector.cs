using System.Collections.Generic;
using Draderel.Common.Database.Unicorn;
using Draderel.Interface;

namespace Draderel.Marketplace.Rakuten
{
    /// <summary>
    ///     The connector of a Rakuten shop, as far as the first commit's Rakuten files go: they read Rakuten's answers
    ///     (<see cref="RakutenReader"/>, <see cref="RakutenResponse"/>) and prepare a picture upload
    ///     (<see cref="RakutenImageUpload"/>), but send no request; so the connector fetches no orders and every other
    ///     operation is refused by the connector base ("Rakuten does not support this method!").
    /// </summary>
    public class RakutenConnector : MarketplaceConnector
    {
        public RakutenConnector(UShop shop) : base(shop)
        {
            Settings.Instance.Connector = this;
        }

        public override List<ArtikelBase.Fields> AssertBase()
        {
            return new List<ArtikelBase.Fields>();
        }

        public override List<Kategorie.Fields> AssertKategorien()
        {
            return new List<Kategorie.Fields>();
        }

        public override List<Artikel.ArtikelFields> AssertArtikel()
        {
            return new List<Artikel.ArtikelFields>();
        }

        /// <summary>None: the first commit's Rakuten files fetch no orders.</summary>
        public override List<Bestellung> Bestellungen => null;
    }
}
