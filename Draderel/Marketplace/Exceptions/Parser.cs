using System.Collections.Generic;
using System.Linq;
using Draderel.Interface.Exceptions;
using Draderel.Utils;
using Newtonsoft.Json.Linq;

namespace Draderel.Marketplace.Exceptions
{
    /// <summary>
    ///     Reads the errors out of a marketplace's answer.
    /// </summary>
    public class Parser
    {
        /// <summary>
        ///     The errors of a Hitmeister answer: each of its <c>errors</c> (<c>code</c> or <c>id</c>, <c>message</c> or
        ///     <c>text</c>); an answer without them is one error with its status and body.
        /// </summary>
        public List<ItemError> ParseHitmeister(ApiRequest.ApiResult response)
        {
            JToken errors = null;
            if (ApiRequest.CheckIfJson(response.Body))
            {
                JToken body = JToken.Parse(response.Body);
                errors = body.Type == JTokenType.Object ? body["errors"] ?? body["Errors"] : null;
            }
            if (errors == null || errors.Type != JTokenType.Array || !errors.Any())
            {
                return new List<ItemError> { new ItemError(((int)response.StatusCode).ToString(), response.StatusCode + ": " + response.Body, false) };
            }
            return errors.Select(e => e.Type == JTokenType.Object
                    ? new ItemError((string)(e["code"] ?? e["id"] ?? e["Id"]), (string)(e["message"] ?? e["text"] ?? e["Text"]), false)
                    : new ItemError(null, e.ToString(), false))
                .ToList();
        }
    }
}
