/*
 * Turns an XML response string into a success flag and, when a Product element is present, an
 * IcecatProduct built from its attributes, description, object data, features and picture gallery.
 * All parsing happens once in the constructor, and both properties are read-only afterwards. Each
 * feature element goes through GetElement, which wraps it in a one-entry dictionary keyed by its
 * Presentation_Value. The constructor then flattens those entries into Feature objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Services;
using System.Xml.Linq;

namespace Draderel.Addon.Katalogdaten.icecat
{
    public class IcecatResponse
    {
        public SuccessValue Success { get; private set; }
        public IcecatProduct Result { get; private set; }
        
        public IcecatResponse(string response)
        {
            XElement icecatresponse = XElement.Parse(response);
            // The explicit bool cast throws if the success attribute is missing, so every response
            // must carry it.
            this.Success = ((bool)icecatresponse.Attribute("success") == true) ? SuccessValue.True : SuccessValue.False;
            var product = icecatresponse.Element("Product");
            // Without a Product element, Result stays null while Success is still set, so callers
            // must check Result before use.
            if (product == null)
            {
                return;
            }
            // String casts give null for missing attributes. The int cast of Code and the
            // ProductDescription, ProductObject, ProductFeatures and ProductGallery lookups throw
            // if those are absent. Each feature entry becomes a Feature whose Key is the
            // Presentation_Value. Its Value is the element text for a leaf, or the nested
            // dictionary's keys joined with ", " otherwise.
            this.Result = new IcecatProduct
            {
                Code = (int)product.Attribute("Code"),
                ID = (string)product.Attribute("ID"),
                Name = (string)product.Attribute("Name"),
                ReleaseDate = (string)product.Attribute("ReleaseDate"),
                Title = (string)product.Attribute("Title"),
                EAN = (string)product.Attribute("EAN"),
                HighPic = (string)product.Attribute("HighPic"),
                HighPicHeight = (string)product.Attribute("HighPicHeight"),
                HighPicSize = (string)product.Attribute("HighPicSize"),
                HighPicWidth = (string)product.Attribute("HighPicWidth"),
                LowPic = (string)product.Attribute("LowPic"),
                LowPicHeight = (string)product.Attribute("LowPicHeight"),
                LowPicSize = (string)product.Attribute("LowPicSize"),
                LowPicWidth = (string)product.Attribute("LowPicWidth"),
                Pic500x500 = (string)product.Attribute("Pic500x500"),
                Pic500x500Height = (string)product.Attribute("Pic500x500Height"),
                Pic500x500Size = (string)product.Attribute("Pic500x500Size"),
                Pic500x500Width = (string)product.Attribute("Pic500x500Width"),
                ThumbPic = (string)product.Attribute("ThumbPic"),
                ThumbPicSize = (string)product.Attribute("ThumbPicSize"),
                LongDesc = (string)product.Element("ProductDescription").Attribute("LongDesc"),
                ShortDesc = (string)product.Element("ProductDescription").Attribute("ShortDesc"),
                ProdId = (string)product.Element("ProductObject").Attribute("Prod_id"),
                Quality = (string)product.Element("ProductObject").Attribute("Quality"),
                ProductFeature = (from el in product.Element("ProductFeatures").Elements("ProductFeature") select this.GetElement(el)).SelectMany(x => x).Select(z => new Feature() { Key = z.Key, Value = z.Value is Dictionary<string, object> children ? string.Join(", ", children.Keys) : Convert.ToString(z.Value) }).ToList(),
                ProductGallery = (from el in product.Element("ProductGallery").Elements("ProductPicture") select new Gallery() {
                    // Each ProductPicture becomes one Gallery in document order, and any attribute
                    // it lacks stays null.
                    LowPic = (string)el.Attribute("LowPic"),
                    LowPicHeight = (string)el.Attribute("LowPicHeight"),
                    LowPicWidth = (string)el.Attribute("LowPicWidth"),
                    LowSize = (string)el.Attribute("LowSize"),
                    Pic = (string)el.Attribute("Pic"),
                    Pic500x500 = (string)el.Attribute("Pic500x500"),
                    Pic500x500Height = (string)el.Attribute("Pic500x500Height"),
                    Pic500x500Size = (string)el.Attribute("Pic500x500Size"),
                    Pic500x500Width = (string)el.Attribute("Pic500x500Width"),
                    PicHeight = (string)el.Attribute("PicHeight"),
                    PicWidth = (string)el.Attribute("PicWidth"),
                    Size = (string)el.Attribute("Size"),
                    ThumbPic = (string)el.Attribute("ThumbPic"),
                    ThumbSize = (string)el.Attribute("ThumbSize"),
                }).ToList()
            };
        }

        /// <summary>
        /// Always returns a single entry keyed by Presentation_Value. A missing attribute gives a
        /// null key, which the dictionary initializer rejects with an exception.
        /// </summary>
        public Dictionary<string, object> GetElement(XElement el)
        {
            // For a leaf, the value is the element's full text, so text "USB" gives one entry
            // mapping the Presentation_Value to "USB".
            if (!el.Elements().Any())
            {
                    return new Dictionary<string,object>
                    {
                        { (string)el.Attribute("Presentation_Value"), el.Value }
                    };
            }

            // For nested elements, each child's text maps to the child element itself. The caller
            // only reads these keys.
            return new Dictionary<string, object>
            {
                { (string)el.Attribute("Presentation_Value"), el.Elements().Aggregate(new Dictionary<string, object>(), (properties, element) =>
                    {
                        // The indexer is used instead of Add, so children with equal text
                        // overwrite rather than throw. Child texts "A", "B", "A" leave keys A and
                        // B, which the constructor joins to "A, B".
                        properties[(string)element.Value] = element;
                        return properties;
                    })
                }
            };
        }
    }
}
