/*
 * JSON models for Rakuten API replies, read with Newtonsoft.Json. The wrapper unwraps the
 * top-level "result" object, which carries a success number, an error block and whatever
 * identifiers or collections the call returned. Errors gives callers a list even when the reply
 * has no error block, and ToItemErrors turns those errors into ItemError records.
 */
using Draderel.Interface.Exceptions;
using Draderel.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Draderel.Marketplace.Rakuten {
    public partial class RakutenResultWrapper {
        private RakutenResult _result;

        [JsonProperty(PropertyName = "result")]
        public RakutenResult Result { get { return this._result; } set { this._result = value; } }
    }
    public partial class RakutenResult {
        private int _success;
        private RakutenErrors _errors;
        private string _productId;
        private string _imageId;
        private string _variantId;
        private string _linkId;
        private string _attributeId;
        private string _shopCategoryId;
        private RakutenOrders _orders;
        private RakutenProducts _products;
        private RakutenCategories _categories;
        private RakutenKey _key;


        [JsonProperty(PropertyName = "success")]
        public int SuccessRaw { get { return this._success; } set { this._success = value; } }
        /// <summary>
        /// The raw integer is cast without a range check, so an unknown value becomes an unnamed
        /// enum value.
        /// </summary>
        public RakutenSuccess Success { get { return (RakutenSuccess)this._success; } }

        [JsonProperty(PropertyName = "errors")]
        public RakutenErrors ErrorsRaw { get { return this._errors; } set { this._errors = value; } }
        /// <summary>
        /// With no error block this returns a new empty list on each call, so anything added to it
        /// is lost. Otherwise it returns the deserialized list itself.
        /// </summary>
        public List<RakutenError> Errors { get { return this.ErrorsRaw == null ? new List<RakutenError>() : this.ErrorsRaw.Errors; } }

        /// <summary>
        /// Builds one ItemError per error. Its text is the trimmed Message followed by the trimmed
        /// Help, each with block separators removed and joined with no space. The code is the
        /// number as a string, and the key is null. Example: Message "Bad value " and Help " see
        /// docs" give "Bad valuesee docs" before separator removal.
        /// </summary>
        public List<ItemError> ToItemErrors(RakutenConnector connector) {
            var errors = new List<ItemError>();
            foreach (RakutenError error in Errors) {
               errors.Add(new ItemError(StringUtil.RemoveBlockSeparators((error.Message ?? "").Trim()) + StringUtil.RemoveBlockSeparators((error.Help ?? "").Trim()), code: error.Code.ToString(), key: null));
            }
            return errors;
        }

        /// <summary>
        /// Identifiers stay strings exactly as sent in the reply.
        /// </summary>
        [JsonProperty(PropertyName = "product_id")]
        public string ProductId { get { return this._productId; } set { this._productId = value; } }

        [JsonProperty(PropertyName = "image_id")]
        public string ImageId { get { return this._imageId; } set { this._imageId = value; } }

        [JsonProperty(PropertyName = "variant_id")]
        public string VariantId { get { return this._variantId; } set { this._variantId = value; } }

        [JsonProperty(PropertyName = "link_id")]
        public string LinkId { get { return this._linkId; } set { this._linkId = value; } }

        [JsonProperty(PropertyName = "attribute_id")]
        public string AttributeId { get { return this._attributeId; } set { this._attributeId = value; } }

        [JsonProperty(PropertyName = "shop_category_id")]
        public string ShopCategoryId { get { return this._shopCategoryId; } set { this._shopCategoryId = value; } }

        [JsonProperty(PropertyName = "orders")]
        public RakutenOrders Orders { get { return this._orders; } set { this._orders = value; } }

        [JsonProperty(PropertyName = "products")]
        public RakutenProducts Products { get { return this._products; } set { this._products = value; } }

        [JsonProperty(PropertyName = "categories")]
        public RakutenCategories Categories { get { return this._categories; } set { this._categories = value; } }

        [JsonProperty(PropertyName = "key")]
        public RakutenKey Key { get { return this._key; } set { this._key = value; } }
    }

    /// <summary>
    /// Matches the nested JSON shape, in which the array sits under an "error" key inside "errors".
    /// The list starts out empty.
    /// </summary>
    public class RakutenErrors {
        private List<RakutenError> _errors = new List<RakutenError>();

        [JsonProperty(PropertyName = "error")]
        public List<RakutenError> Errors { get { return this._errors; } set { this._errors = value; } }
    }

    public partial class RakutenError {
        private int _code;
        private string _message;
        private string _help;

        [JsonProperty(PropertyName = "code")]
        public int Code { get { return this._code; } set { this._code = value; } }

        [JsonProperty(PropertyName = "message")]
        public string Message { get { return this._message; } set { this._message = value; } }

        [JsonProperty(PropertyName = "help")]
        public string Help { get { return this._help; } set { this._help = value; } }

        public override string ToString() {
            // Unlike ToItemErrors, this joins the parts with a space, so two missing parts give a
            // single space.
            return (this.Message ?? "").Trim() + " " + (this.Help ?? "").Trim();
        }
    }
}
