using System.Linq;
using Draderel.Utils;
using Newtonsoft.Json;

namespace Draderel.Interface
{
    /// <summary>
    ///     The article as an offer at a marketplace of buyable articles, and as an article of an imported order.
    /// </summary>
    public partial class Artikel
    {
        public KaufartikelFields KaufartikelFields { get; set; } = new KaufartikelFields();

        [JsonIgnore]
        public LieferzeitFields LieferzeitFields => new LieferzeitFields { InDays = Lieferzeit };

        /// <summary>The highest gross price of the article new.</summary>
        public decimal NeuPreisBruttoMax { get; set; }

        /// <summary>The highest gross price the article is bought for.</summary>
        public decimal KaufpreisBruttoMax { get; set; }

        /// <summary>The first of the article's EANs.</summary>
        [JsonIgnore]
        public string Gtin
        {
            get { return EAN.SplitMultiple().FirstOrDefault(); }
        }

        [JsonIgnore]
        public string SKU
        {
            get { return Artikelnummer; }
            set { Artikelnummer = value; }
        }

        public decimal Bruttopreis { get; set; }

        /// <summary>The VAT rate of an order's article, in percent.</summary>
        public int Steuersatz { get; set; }

        public string ProduktIdExtern { get; set; }

        public string ArtikelIdExtern { get; set; }

        public string ArtikelnummerExtern { get; set; }

        /// <summary>The value of the article's attribute of the name; null when it has none.</summary>
        public string FindProperty(string name)
        {
            return AttributeValues.FirstOrDefault(v => v.Attribut?.Name == name)?.Value;
        }
    }
}
