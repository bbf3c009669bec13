/*
 * Models the JSON answer of a codecheck product lookup: a success flag and one product with EAN,
 * manufacturer and a key/value feature list. The string constructor returns early on an empty
 * result. Otherwise it deserializes through the private JsonConstructor and copies the two
 * properties onto the new instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using ActiveUp.Net.Common;

using Draderel.Common.Database.Unicorn;
using Draderel.Common.Text;

using Newtonsoft.Json;

namespace Draderel.Addon.Katalogdaten.codecheck
{
    public class CodecheckResponse
    {
        /// <summary>
        /// JsonProperty lets Json.NET fill these private setters during deserialization.
        /// </summary>
        [JsonProperty]
        public SuccessValue Success { get; private set; }
        [JsonProperty]
        public CodecheckProduct Result { get; private set; }

        [JsonConstructor]
        private CodecheckResponse()
        {
        }

        public CodecheckResponse(string response)
        {
            // An empty Result array cannot bind to the single-object Result property, so it is
            // caught by text match first and Result stays null. This only matches the exact
            // spelling without spaces; "Result": [] would still reach the deserializer.
            if(response.Contains("\"Result\":[]"))
            {
                Success = SuccessValue.FALSE;
                return;
            }

            JsonSerializerSettings settings = new JsonSerializerSettings();
            // Null JSON values leave properties untouched, and unknown members are skipped instead
            // of raising an error.
            settings.NullValueHandling = NullValueHandling.Ignore;
            settings.MissingMemberHandling = MissingMemberHandling.Ignore;
            CodecheckResponse resp = JsonConvert.DeserializeObject<CodecheckResponse>(response, settings);
            
            Success = resp.Success;
            Result = resp.Result;
        }
    }

    public class CodecheckProduct
    {
        public string Ean { get; set; }
        public string Hersteller { get; set; }

        public List<Feature> ProductFeature { get; set; }
    }

    public class Feature
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
