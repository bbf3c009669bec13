using Draderel.Common.Database;
using Newtonsoft.Json;

namespace Draderel.Interface
{
    /// <summary>
    ///     What the Ricardo connector reads of an article beside the rest: its category, its id at the marketplace,
    ///     its packaging and where it ships from.
    /// </summary>
    public partial class Artikel
    {
        /// <summary>The article's category in the Unicorn.</summary>
        public long KategorieId { get; set; }

        /// <summary>The article's id at the marketplace: its <see cref="Id"/> as a number (0 while it has none).</summary>
        [JsonIgnore]
        public long MarktPlatzId
        {
            get { return long.TryParse(Id, out long id) ? id : 0; }
            set { Id = value.ToString(); }
        }

        /// <summary>What the marketplace calls the article.</summary>
        public string MarktplatzBezeichnung { get; set; }

        public string ModellNr { get; set; }

        /// <summary>The name on an order's position.</summary>
        public string Name1 { get; set; }

        /// <summary>Where the article comes from, added to its title.</summary>
        public string Herkunft { get; set; } = string.Empty;

        public ArtikelEinstellungen Einstellungen { get; set; } = new ArtikelEinstellungen();

        /// <summary>The offer price (gross) while the article is on offer.</summary>
        public double Aktionspreis { get; set; }

        /// <summary>The outer carton (cm).</summary>
        public Umkarton Umkarton { get; set; } = new Umkarton();

        public ArtikelEU EU { get; set; } = new ArtikelEU();

        /// <summary>Whether the buyer fetches the article (no parcel).</summary>
        public bool IstAbholartikel { get; set; }

        public bool IstPaketversandfaehig { get; set; } = true;

        /// <summary>
        ///     The article's weight in kilograms: the shipping weight where it has one, else its own; not accurate when
        ///     only its own is known, none when neither is.
        /// </summary>
        public Gewichtsangabe GetWeightInKilogram(DatabaseConnector db)
        {
            if (VersandGewicht > 0)
            {
                return new Gewichtsangabe { Weight = VersandGewicht, IsAccurate = true };
            }
            return new Gewichtsangabe { Weight = ArtikelGewicht > 0 ? ArtikelGewicht : (double?)null, IsAccurate = false };
        }
    }
}
