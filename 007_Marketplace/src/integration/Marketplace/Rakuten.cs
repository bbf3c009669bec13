/*
 * Newtonsoft.Json binds the snake_case keys of a marketplace product or category payload onto
 * these classes through their JsonProperty names, so each C# property name can differ from its
 * key. A product nests an images wrapper and a variants wrapper, and each wrapper holds its
 * entries in a list. Image and category entries are turned into the internal ArtikelBild and
 * Kategorie types by their To methods.
 */
using System.Collections.Generic;
using System.Web;
using Draderel.Interface;
using Newtonsoft.Json;
using Draderel.Utils;
using System.Web.UI;

namespace Draderel.Marketplace.Rakuten
{
    public class RakutenProduct
    {
        private string productId;
        private string name;
        /// <summary>
        /// Images is a wrapper object rather than a list, so the JSON nests the entries as
        /// images.image[...].
        /// </summary>
        private RakutenImages images;
        private RakutenVariants variants;

        [JsonProperty(PropertyName = "product_id")]
        public string ProductId { get => productId; set => productId = value; }
        [JsonProperty(PropertyName = "name")]
        public string Name { get => name; set => name = value; }
        [JsonProperty(PropertyName = "images")]
        public RakutenImages Images { get => images; set => images = value; }
        [JsonProperty(PropertyName = "variants")]
        public RakutenVariants Variants { get => variants; set => variants = value; }

        public Artikel ToArtikel()
        {
            return null;

        }
    }
    public class RakutenVariants
    {
        private string label;
        /// <summary>
        /// The variant list is read from the singular key "variant", next to the wrapper's label.
        /// </summary>
        private List<RakutenVariant> variant;

        [JsonProperty(PropertyName = "label")]
        public string Label { get => label; set => label = value; }
        [JsonProperty(PropertyName = "variant")]
        public List<RakutenVariant> Variant { get => variant; set => variant = value; }
    }

    public class RakutenVariant
    {
        private string variantId;
        private string variantArtNo;
        private string name;

        [JsonProperty(PropertyName = "variant_id")]
        public string VariantId { get => variantId; set => variantId = value; }
        [JsonProperty(PropertyName = "variant_art_no")]
        public string VariantArtNo { get => variantArtNo; set => variantArtNo = value; }
        [JsonProperty(PropertyName = "name")]
        public string Name { get => name; set => name = value; }
    }

    public class RakutenImages
    {
        private List<RakutenImage> images;
        [JsonProperty(PropertyName = "image")]
        public List<RakutenImage> Images { get => images; set => images = value; }
    }
    public class RakutenImage
    {
        private string productId;
        private string comment;

        /// <summary>
        /// Despite its C# name, this property is bound to the key "image_id", and ToArtikelBild
        /// uses it as the image number.
        /// </summary>
        [JsonProperty(PropertyName = "image_id")]
        public string ProductId { get => productId; set => productId = value; }
        [JsonProperty(PropertyName = "comment")]
        public string Comment { get => comment; set => comment = value; }

        /// <summary>
        /// Lfd comes from Nummer.Parse on the image id string, and Caption copies the comment as it
        /// is.
        /// </summary>
        public ArtikelBild ToArtikelBild()
        {
            return new ArtikelBild()
            {
                Lfd = Nummer.Parse(productId),
                Caption = comment
            };
        }
    }

    public class RakutenCategories
    {
        /// <summary>
        /// Paging is bound as a list, so the "paging" key must hold a JSON array.
        /// </summary>
        private List<RakutenPaging> paging;
        private List<RakutenCategory> category;
        [JsonProperty(PropertyName = "paging")]
        public List<RakutenPaging> Paging { get => paging; set => paging = value; }
        /// <summary>
        /// The plural C# name Categories maps to the singular key "category".
        /// </summary>
        [JsonProperty(PropertyName = "category")]
        public List<RakutenCategory> Categories { get => category; set => category = value; }
    }

    public class RakutenCategory
    {
        private string categoryId;

        [JsonProperty(PropertyName = "shop_category_id")]
        public string CategoryId { get => categoryId; set => categoryId = value; }
        /// <summary>
        /// Only the id is carried into the new Kategorie; no other field is set here.
        /// </summary>
        public Kategorie ToKategorie()
        {
            return new Kategorie() { Id = CategoryId };
        }
    }
}
