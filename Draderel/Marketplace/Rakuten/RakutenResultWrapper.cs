using Newtonsoft.Json;

namespace Draderel.Marketplace.Rakuten
{
    public partial class RakutenResultWrapper
    {
        /// <summary>The result (<see cref="Result"/>), as the image upload reads it.</summary>
        [JsonIgnore]
        public RakutenResult result => Result;
    }
}
