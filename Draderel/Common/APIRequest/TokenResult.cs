using Newtonsoft.Json;

namespace Draderel.Common.APIRequest
{
    /// <summary>
    ///     A token a marketplace gave, as read (<see cref="Object"/>) and as kept in the token store (<see cref="Serialized"/>).
    /// </summary>
    public class TokenResult<T> where T : class
    {
        public TokenResult(T token)
        {
            Object = token;
            Serialized = token == null ? null : JsonConvert.SerializeObject(token);
        }

        public T Object { get; }

        public string Serialized { get; }
    }
}
