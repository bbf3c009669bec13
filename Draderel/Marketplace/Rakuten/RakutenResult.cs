using System.Collections.Generic;
using Newtonsoft.Json;

namespace Draderel.Marketplace.Rakuten
{
    /// <summary>
    ///     The result as the image upload reads it: its errors as one list, none when the answer names none.
    /// </summary>
    public partial class RakutenResult
    {
        [JsonIgnore]
        public List<RakutenError> errors
        {
            get { return ErrorsRaw?.Errors; }
            set { ErrorsRaw = value == null ? null : new RakutenErrors { Errors = value }; }
        }
    }
}
