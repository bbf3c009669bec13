using Newtonsoft.Json;

namespace Draderel.Interface
{
    public partial class Kategorie
    {
        /// <summary>The category's id in the shop.</summary>
        [JsonIgnore]
        public string Id
        {
            get { return ShopId; }
            set { ShopId = value; }
        }
    }
}
