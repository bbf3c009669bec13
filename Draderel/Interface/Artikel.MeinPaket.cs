using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Draderel.Interface
{
    /// <summary>
    ///     What a MeinPaket offer says of an article: price with options, VAT rate, base price, release date, shipping
    ///     class, variations.
    /// </summary>
    public partial class Artikel
    {
        /// <summary>The price with the options chosen.</summary>
        public double Preismitoptionen { get; set; }

        public Steuer Steuer { get; set; }

        public Grundpreis Grundpreis { get; set; }

        /// <summary>From when the article is on sale.</summary>
        public DateTime Erscheinungsdatum { get; set; }

        /// <summary>The release date as text; empty when there is none.</summary>
        [JsonIgnore]
        public string ErscheinungsdatumFormatted
        {
            get { return Erscheinungsdatum == default(DateTime) ? string.Empty : Erscheinungsdatum.ToString("yyyy-MM-dd"); }
        }

        /// <summary>The Wawi's id of the article's shipping class (<see cref="Versandklasse"/> is its name).</summary>
        public long VersandklasseId { get; set; }

        /// <summary>The variations (<see cref="Vakos"/>).</summary>
        [JsonIgnore]
        public List<VakoArtikel> Variationen
        {
            get { return Vakos ?? (Vakos = new List<VakoArtikel>()); }
        }

        /// <summary>Makes the article ready to be worked on: its list of variations is there.</summary>
        public void Unserialize()
        {
            if (Vakos == null)
            {
                Vakos = new List<VakoArtikel>();
            }
        }

        /// <summary>Packs the article back after the work: an empty list of variations is dropped.</summary>
        public void Serialize()
        {
            if (Vakos != null && Vakos.Count == 0)
            {
                Vakos = null;
            }
        }
    }
}
