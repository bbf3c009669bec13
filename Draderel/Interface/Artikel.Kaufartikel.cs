using System.Collections.Generic;
using System.Linq;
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

        /// <summary>The first EAN.</summary>
        [JsonIgnore]
        public string Gtin
        {
            get { return EAN.FirstOrDefault(); }
            set { EAN = new List<string> { value }; }
        }

        [JsonIgnore]
        public string SKU
        {
            get { return Artikelnummer; }
            set { Artikelnummer = value; }
        }

        /// <summary>The stock, in whole pieces.</summary>
        [JsonIgnore]
        public int Bestand
        {
            get { return (int)Menge; }
            set { Menge = value; }
        }

        public decimal Bruttopreis { get; set; }

        /// <summary>The VAT rate of an order's article, in percent.</summary>
        public int Steuersatz { get; set; }

        public string ProduktIdExtern { get; set; }

        public string ArtikelIdExtern { get; set; }

        public string ArtikelnummerExtern { get; set; }

        public string Beschreibung { get; set; }

        /// <summary>The value of the article's attribute of the name; null when it has none.</summary>
        public string FindProperty(string name)
        {
            return AttributeValues.FirstOrDefault(v => v.Attribut?.Name == name)?.Value;
        }
    }
}
