using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Draderel.Interface
{
    public partial class Artikel
    {
        /// <summary>The article's name (<see cref="ArtikelBase.Name"/>), as the Wawi's language rows take it (cName).</summary>
        [JsonIgnore]
        [XmlIgnore]
        public string Title
        {
            get { return Name; }
            set { Name = value; }
        }

        /// <summary>The short description (<see cref="ArtikelBase.Shortdescription"/>; cKurzBeschreibung).</summary>
        [JsonIgnore]
        [XmlIgnore]
        public string ShortDescription
        {
            get { return Shortdescription; }
            set { Shortdescription = value; }
        }

        /// <summary>The description (<see cref="ArtikelBase.Description"/>; cBeschreibung).</summary>
        [JsonIgnore]
        [XmlIgnore]
        public string LongDescription
        {
            get { return Description; }
            set { Description = value; }
        }
    }
}
