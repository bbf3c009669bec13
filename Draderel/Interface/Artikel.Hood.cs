using System.Collections.Generic;
using Newtonsoft.Json;

namespace Draderel.Interface
{
    /// <summary>
    ///     The article as Hood's auction requests read it (what is made of other members stays out of its JSON).
    /// </summary>
    public partial class Artikel
    {
        /// <summary>What an auction of the article shows: its number, stock, pictures, variations and category.</summary>
        [JsonIgnore]
        public ArtikelModel ArtikelModel => new ArtikelModel(this);

        /// <summary>The variations the article is offered in (each with its stock and surcharge).</summary>
        public List<ArtikelVariante> Varianten { get; set; } = new List<ArtikelVariante>();

        /// <summary>The variation the article stands for itself: its own number and stock.</summary>
        [JsonIgnore]
        public ArtikelVariante Standardvariante => new ArtikelVariante { ID = Artikelnummer, Quantity = Menge };

        /// <summary>The auction's description: the article's, with <c>[DETAILTEXT]</c> where the detail text goes.</summary>
        [JsonIgnore]
        public string Additionaldata => Description ?? string.Empty;
    }
}
