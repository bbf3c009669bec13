using System.Collections.Generic;
using Newtonsoft.Json;

namespace Draderel.Interface
{
    /// <summary>
    ///     What a DaWanda item says of an article, under the names the DaWanda connector reads.
    /// </summary>
    public partial class Artikel
    {
        /// <summary>The article number (<see cref="ArtikelBase.Artikelnummer"/>).</summary>
        [JsonIgnore]
        public string Artikelnr
        {
            get { return Artikelnummer; }
            set { Artikelnummer = value; }
        }

        /// <summary>The article's EAN (<see cref="EAN"/>).</summary>
        [JsonIgnore]
        public string Ean
        {
            get { return EAN; }
            set { EAN = value; }
        }

        /// <summary>The article's Japanese article number (JAN), which DaWanda shows as its label.</summary>
        public string Jan { get; set; }

        /// <summary>The article's name (<see cref="ArtikelBase.Name"/>).</summary>
        [JsonIgnore]
        public string Bezeichnung
        {
            get { return Name; }
            set { Name = value; }
        }

        /// <summary>The description (<see cref="Beschreibung"/>).</summary>
        [JsonIgnore]
        public string Text
        {
            get { return Beschreibung; }
            set { Beschreibung = value; }
        }

        /// <summary>The short description, shown beside the description where it differs.</summary>
        public string Text2 { get; set; }

        /// <summary>The gross price (<see cref="VK"/>).</summary>
        [JsonIgnore]
        public double VKBrutto
        {
            get { return VK; }
            set { VK = value; }
        }

        /// <summary>The paths of the article's categories in the shop.</summary>
        public List<string> Kat { get; set; } = new List<string>();

        /// <summary>The paths of the article's categories at the marketplace (portal).</summary>
        public List<string> PortalKat { get; set; } = new List<string>();

        /// <summary>The article's attributes (<see cref="Attribute_Arr"/>).</summary>
        [JsonIgnore]
        public List<ArtikelAttribut> Attributes
        {
            get { return Attribute_Arr; }
            set { Attribute_Arr = value; }
        }
    }
}
