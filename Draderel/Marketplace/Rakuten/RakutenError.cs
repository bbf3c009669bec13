using Newtonsoft.Json;

namespace Draderel.Marketplace.Rakuten
{
    /// <summary>
    ///     An error as the image upload reads it: the id of Rakuten's message (<c>AUTH03</c>: the host refused the login)
    ///     and its text.
    /// </summary>
    public partial class RakutenError
    {
        [JsonProperty(PropertyName = "message_id")]
        public string messageId { get; set; }

        [JsonIgnore]
        public string message => Message;
    }
}
