using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Interface.Exceptions;

namespace Draderel.Marketplace.DaWanda
{
    /// <summary>
    ///     A category an article is put into at DaWanda, from the article's category path ("Top > … > Name").
    /// </summary>
    public class WritableCategory
    {
        public string name { get; set; }

        /// <summary>The top category of the path, whose settings (basic export) the category follows.</summary>
        public string parent_id { get; set; }

        /// <summary>The categories of the paths; an empty path is reported and leaves none.</summary>
        public static List<WritableCategory> PostProcessed<TFields>(List<string> kategorien, Action<List<ItemError>> onError)
        {
            var categories = new List<WritableCategory>();
            foreach (string pfad in kategorien)
            {
                string[] parts = (pfad ?? string.Empty).Split(new[] { '>', '/' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToArray();
                if (parts.Length == 0)
                {
                    onError(new List<ItemError> { new ItemError(typeof(TFields).Name + ": empty category path") });
                    return null;
                }
                categories.Add(new WritableCategory { name = parts.Last(), parent_id = parts.First() });
            }
            return categories;
        }
    }
}
