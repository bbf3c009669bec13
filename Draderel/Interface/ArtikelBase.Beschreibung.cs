using System.Collections.Generic;
using Newtonsoft.Json;

namespace Draderel.Interface
{
    /// <summary>
    ///     How an article or variation combination is described: name, texts, manufacturer, warranty.
    /// </summary>
    public partial class ArtikelBase
    {
        public string Name { get; set; }

        public string Shortdescription { get; set; } = string.Empty;

        public string Description { get; set; } = string.Empty;

        public Hersteller Hersteller { get; set; } = new Hersteller();

        public string ISBN { get; set; }

        /// <summary>The warranty in days; 0 for none.</summary>
        public int GarantieTage { get; set; }

        [JsonIgnore]
        public List<ArtikelBild> Bilder => ArtikelBild;
    }
}
