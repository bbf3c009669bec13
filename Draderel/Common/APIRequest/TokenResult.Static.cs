using Newtonsoft.Json;

namespace Draderel.Common.APIRequest
{
    /// <summary>
    ///     Reads a token kept in the token store.
    /// </summary>
    public static class TokenResult
    {
        /// <summary>The token; null where none is kept.</summary>
        public static T Deserialize<T>(string serialized) where T : class
        {
            return string.IsNullOrWhiteSpace(serialized) ? null : JsonConvert.DeserializeObject<T>(serialized);
        }
    }
}
