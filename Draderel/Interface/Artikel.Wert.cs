using Newtonsoft.Json;

namespace Draderel.Interface
{
    public partial class Artikel
    {
        /// <summary>The article's key in the Wawi as its queue names it (tShopQueue.nWert).</summary>
        [JsonIgnore]
        public long Wert
        {
            get { return WawiId; }
            set { WawiId = value; }
        }
    }
}
