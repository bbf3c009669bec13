/*
 * Extends WawiObject with a shop-side identity, a ShopBase reference, report-back Status and
 * Message, an Action flag and a Position, plus static Assert overloads used for validation. ShopId
 * falls back to a name built from the runtime type and WawiId until a real id is assigned;
 * HasShopId tells the two cases apart. Init copies from another MappingObject after the base has
 * copied its own part, or resets to defaults when given null. Each Assert overload reports a
 * failed check by appending to the caller's error list, so several checks can run in a row and
 * their failures are collected together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Draderel.Interface.Exceptions;
using Draderel.Utils;

namespace Draderel.Interface
{
    [Serializable]
    public class MappingObject : WawiObject, Initializable<MappingObject>
    {
        protected string shopId;
        /// <summary>
        /// [NonSerialized] keeps this back-reference out of binary serialization, and the Parent
        /// property carries [JsonIgnore], so the owning Artikel is written by neither serializer.
        /// </summary>
        [NonSerialized] private Artikel parent;

        public virtual string ShopId
        {
            get
            {
                if (shopId == null)
                {
                    // Fallback used while no shop id has been set; for example, an object whose
                    // runtime type is Kategorie with WawiId 42 reports "Kategorie-42".
                    return string.Format("{0}-{1}", GetType().Name, WawiId);
                }
                return shopId;
            }
            set { shopId = value; }
        }

        public bool HasShopId
        {
            // Checks the field, not the property, so the synthesized fallback name does not count
            // as having a shop id.
            get { return shopId != null; }
        }

        /// <summary>
        ///     Used when data is populated from shop
        /// </summary>
        public ShopBase Shop
        {
            get;
            set;
        }

        /// <summary>
        ///     Status flag used when reporting back from client to wawi. Not used when missing
        /// </summary>
        public StatusValue Status
        {
            get;
            set;
        }

        /// <summary>
        ///     Message used when reporting back from client to wawi. Not used when missing
        /// </summary>
        public string Message
        {
            get;
            set;
        }

        /// <summary>
        ///     Action flag used when submitting data to client. Not used when missing
        /// </summary>
        public ActionValue Action
        {
            get;
            set;
        }

        /// <summary>
        ///     position of item. Set when populationg objects. all above WAWI items keept too
        /// </summary>
        public long Position
        {
            get;
            set;
        }

        /// <summary>
        /// The parent article
        /// </summary>
        [JsonIgnore]
        public Artikel Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        public void Init(MappingObject mappingObject)
        {
            base.Init(mappingObject);

            if (mappingObject != null)
            {
                // Reads the raw field, not the property, so a source without a real shop id leaves
                // this one without one too, instead of fixing the source's fallback name as a real
                // id.
                ShopId = mappingObject.shopId;

                Shop = mappingObject.Shop;
                Status = mappingObject.Status;
                Message = mappingObject.Message;
            }
            else
            {
                // A null source resets Shop to a fresh ShopBase, Status to Invalid and Message to
                // empty; neither branch touches Action or Position.
                Shop = new ShopBase();
                Status = StatusValue.Invalid;
                Message = string.Empty;
            }
        }

        public override string ToString()
        {
            return string.Format("{0}({1}, {2})", GetType().Name, WawiId, ShopId);
        }

        protected static void Assert(List<ItemError> errors, ItemError error, bool val)
        {
            if (!val)
            {
                errors.Add(error);
            }
        }

        /// <summary>
        /// The long, double and decimal overloads all fail on zero or negative values, so only
        /// strictly positive numbers pass.
        /// </summary>
        protected static void Assert(List<ItemError> errors, ItemError error, long val)
        {
            if (val <= 0)
            {
                errors.Add(error);
            }
        }

        protected static void Assert(List<ItemError> errors, ItemError error, double val)
        {
            if (val <= 0)
            {
                errors.Add(error);
            }
        }

        /// <summary>
        /// Fails only when both values are non-positive; for example (0, 5) passes while (0, -1)
        /// adds the error.
        /// </summary>
        protected static void Assert(List<ItemError> errors, ItemError error, double val1, double val2)
        {
            if (val1 <= 0 && val2 <= 0)
            {
                errors.Add(error);
            }
        }

        protected static void Assert(List<ItemError> errors, ItemError error, decimal val)
        {
            if (val <= 0)
            {
                errors.Add(error);
            }
        }

        protected static void Assert(List<ItemError> errors, ItemError error, string text)
        {
            if (!(TextUtils.HasContent(text, false)))
            {
                errors.Add(error);
            }
        }

        /// <summary>
        /// By C# overload resolution, strings, lists and numbers go to their own overloads; this
        /// one handles remaining reference types with a plain null check.
        /// </summary>
        protected static void Assert(List<ItemError> errors, ItemError error, object obj)
        {
            if (obj == null)
            {
                errors.Add(error);
            }
        }

        protected static void Assert<T>(List<ItemError> errors, ItemError error, List<T> list)
        {
            if (list.Count == 0)
            {
                errors.Add(error);
            }
        }

        /// <summary>
        /// An empty list adds AtLeastOneShopCategoryIsNeeded. Otherwise, each active category with
        /// a SubCategories list has its active children counted, one level deep only. For example,
        /// with max 3, an active category with 4 active and 2 inactive children counts 4 and adds
        /// an error. Inactive categories are skipped entirely.
        /// </summary>
        protected static void Assert(List<ItemError> errors, List<Kategorie> list, int max)
        {
            if (list.Count != 0)
            {
                foreach (var kat in list)
                {
                    if (kat.Aktiv && kat.SubCategories != null)
                    {
                        var count = kat.SubCategories.Count(kat2 => kat2.Aktiv);
                        if (count > max)
                        {
                            // To many subcategories
                            if (kat.OberKategorie == null)
                            {
                                // A category without an OberKategorie gets a message worded as a
                                // root-category limit; both branches use the ArticleHasToManyKats
                                // code.
                                errors.Add(new ItemError(
                                               ItemError.Artikel.Allgemeines.ArticleHasToManyKats.Code,
                                               kat + " is a root category and shop has more than " + max +
                                               " root categories (this is not allowed by marketplace)", false));
                            }
                            else
                            {
                                errors.Add(new ItemError(
                                               ItemError.Artikel.Allgemeines.ArticleHasToManyKats.Code,
                                               kat + " has more than " + max +
                                               " chilcategories", false));
                            }
                        }
                    }
                }
            }
            else
            {
                errors.Add(ItemError.Artikel.Allgemeines.AtLeastOneShopCategoryIsNeeded);
            }
        }

        /// <summary>
        /// Unlike the other overloads, this one collects plain strings, for example "Attributes has
        /// count 0" for field "Attributes".
        /// </summary>
        protected static void Assert<K, V>(List<string> errors, string field, Dictionary<K, V> dict)
        {
            if (dict.Count == 0)
            {
                errors.Add(field + " has count 0");
            }
        }
    }
}
