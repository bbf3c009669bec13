using Newtonsoft.Json;

namespace Draderel.Common.Database.Unicorn
{
    public partial class UShop
    {
        /// <summary>The shop's id in the Unicorn.</summary>
        [JsonIgnore]
        public int uID => Id;

        /// <summary>The shop's name, as Rakuten's files name its user.</summary>
        [JsonIgnore]
        public string user => Name;
    }
}
