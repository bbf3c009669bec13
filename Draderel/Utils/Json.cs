using Newtonsoft.Json;

namespace Draderel.Utils
{
    /// <summary>
    ///     How the program writes its JSON (logs of marketplace requests).
    /// </summary>
    public static class Json
    {
        public static readonly JsonSerializerSettings SerializerSettings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
        };
    }
}
