using System;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Draderel.Interface
{
    public partial class Artikel
    {
        /// <summary>The Wawi row the article was read from (<c>TArtikel2</c>); null when it was not read from one.</summary>
        [field: NonSerialized]
        [JsonIgnore]
        [XmlIgnore]
        public object Reference { get; set; }
    }
}
