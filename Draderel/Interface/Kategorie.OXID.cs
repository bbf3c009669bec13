using Newtonsoft.Json;

namespace Draderel.Interface
{
    public partial class Kategorie
    {
        /// <summary>The category's id in an OXID shop (oxcategories.OXID): its id in the shop.</summary>
        [JsonIgnore]
        public string OXID
        {
            get { return ShopId; }
            set { ShopId = value; }
        }
    }
}
