/*
 * Builds the JSON offer bodies sent to the marketplace from an internal article. The update
 * offer's constructor does the work. It derives the offer id from the SKU and an optional version,
 * and maps stock, delivery days and the comment. It then picks a reference price from the
 * marketplace settings and turns the listing and minimum prices into whole cents. The create offer
 * reuses that constructor and adds the GTIN and the SKU as unit id, and the seller offer adds a
 * separate price field.
 */
using Newtonsoft.Json;
using Draderel.Common.Settings;
using Draderel.Utils;

namespace Draderel.Marketplace.Hitmeister.Exchange {
  public class HitmeisterUpdateArtikel {
    [JsonProperty(PropertyName = "id_unit")]
    public string UnitId { get; set; }

    [JsonProperty(PropertyName = "id_offer")]
    public string OfferId { get; set; }

    [JsonProperty(PropertyName = "condition")]
    public string Condition { get; set; }

    [JsonProperty(PropertyName = "listing_price")]
    public int ListingPrice { get; set; }

    [JsonProperty(PropertyName = "minimum_price")]
    public int? MinimumPrice { get; set; }

    [JsonProperty(PropertyName = "amount")]
    public int Amount { get; set; }

    [JsonProperty(PropertyName = "note")]
    public string Comment { get; set; }

    [JsonProperty(PropertyName = "delivery_time")]
    public string DeliveryTime { get; set; }

    [JsonProperty(PropertyName = "shipping_group")]
    public string ShippingGroup { get; set; }

    public HitmeisterUpdateArtikel() {
    }

    /// <summary>
    /// Leaves UnitId unset, so offers built only through this constructor carry no unit id, and
    /// MinimumPrice stays null unless the article has a minimum price.
    /// </summary>
    public HitmeisterUpdateArtikel(Interface.Artikel artikel, bool useShippingGroup, MarketplaceSettings marketplaceSettings, bool isBrandfree = false) {
      var version = artikel.FindProperty("version");
      // Same rule as the connector's GetOfferId, so the id sent here matches the one reported back
      // on success, e.g. SKU "A1" with version "2" gives "A1-2".
      this.OfferId = string.IsNullOrEmpty(version) ? artikel.SKU : artikel.SKU + "-" + version;
      this.Condition = "brand_new";
      this.Amount = artikel.Bestand;
      this.DeliveryTime = GetLieferZeit(artikel.LieferzeitFields.InDays);
      this.Comment = string.IsNullOrEmpty(marketplaceSettings.Article.Comment.Value) ? null : marketplaceSettings.Article.Comment.Value;

      var referencePirceRule = isBrandfree ? marketplaceSettings.Preis.BrandfreeSeperatatReferencePrice : marketplaceSettings.Preis.SeperatatReferencePrice;
      // Under the PriceOnMarketplace rule the brandfree-dependent setting chooses between the
      // maximum gross new price and the maximum gross purchase price; under any other rule the
      // buy-box price is used.
      var referencePrice = marketplaceSettings.Preis.Rule == EnumSettingValueReferencePriceScope.PriceOnMarketplace
        ? referencePirceRule == EnumSettingValueMarketplacePriceReferencePrice.NeuPreis ? artikel.NeuPreisBruttoMax : artikel.KaufpreisBruttoMax
        : artikel.KaufartikelFields.BuyBoxPrice;
      // The reference price is handed over in cents, e.g. 19.99 becomes 1999.
      this.ListingPrice = Helper.CalculateListingPrice(artikel, referencePrice * 100, marketplaceSettings.Preis);
      if (artikel.KaufartikelFields.MinimumPrice != null) {
        //In die Optionsmaske von Unicorn darf normalerweise nur der Prozentanteil der Marge eingegeben werden. 
        //Ist der Mindestpreis missbräuchlich überschrieben worden, wird er stattdessen als Festpreis übernommen.
        if (Helper.TryFormatToPercentValue(referencePrice, artikel.KaufartikelFields.MinimumPrice.Value, "") == "marketplace-offers") {
          // The minimum is read as a percentage of the reference price: reference 20 and minimum
          // 90 give a factor of 18, stored as 1800 cents.
          this.ApplyMinPreisAsMarge((decimal)referencePrice * (decimal)artikel.KaufartikelFields.MinimumPrice / 100);
        } else if (marketplaceSettings.Preis.UseAbsolutePriceMinimum) {
          // Only reached when the helper result is not "marketplace-offers" and the settings allow
          // an absolute minimum; otherwise MinimumPrice stays null.
          this.ApplyAbsoluteMinPreis((decimal)artikel.KaufartikelFields.MinimumPrice);
        }
      }

      if (useShippingGroup) {
        this.ShippingGroup = marketplaceSettings.Article.Versandklasse.Value;
      }
    }

    /// <summary>
    /// Days from 0 to 5, 6 to 10 and 11 to 15 map to the three labels; negative values and anything
    /// above 15 fall to the default, which gives the same label as 11 to 15.
    /// </summary>
    private static string GetLieferZeit(int days) {
      switch (days) {
        case 0:
        case 1:
        case 2:
        case 3:
        case 4:
        case 5:
          return "1 – 5 Tage";
        case 6:
        case 7:
        case 8:
        case 9:
        case 10:
          return "6 – 10 Tage";
        case 11:
        case 12:
        case 13:
        case 14:
        case 15:
          return "11 – 15 Tage";
        default:
          return "11 – 15 Tage";
      }
    }

    private void ApplyAbsoluteMinPreis(decimal minPreisAbsolute) {
      // The int cast truncates toward zero, so 12.345 becomes 1234 cents.
      this.MinimumPrice = (int)(minPreisAbsolute * 100);
    }

    private void ApplyMinPreisAsMarge(decimal factor) {
      this.MinimumPrice = (int)(factor * 100);
    }
  }

  public partial class HitmeisterCreateArtikel : HitmeisterUpdateArtikel {
    [JsonProperty(PropertyName = "ean")]
    public string Ean { get; set; }

    public HitmeisterCreateArtikel() {
    }

    public HitmeisterCreateArtikel(Interface.Artikel artikel, bool useShippingGroup, MarketplaceSettings marketplaceSettings, bool isBrandfree = false)
      : base(artikel, useShippingGroup, marketplaceSettings, isBrandfree) {
      // The create body differs from the update body only by the GTIN as EAN and the SKU as unit
      // id.
      this.Ean = artikel.Gtin;
      this.UnitId = artikel.SKU;
    }
  }

  public class HitmeisterSellerArtikel : HitmeisterCreateArtikel {
    [JsonProperty(PropertyName = "price")]
    public int Price { get; set; }
  }
}
