/*
 * Ties a marketplace name to a category ID and a chain of Category objects linked through
 * Subcategory. AddSubCategory starts the chain when it is empty and otherwise hands the new
 * category to the existing root. getID() fills in a blank ID from the deepest category in the
 * chain.
 */
using System;
using Draderel.Utils;

namespace Draderel.Interface
{
    [Serializable]
    public class PortalCategory
    {
        public string Marketplace { get; private set; }

        public string ID { get; set; }

        public Category Category { get; set; }

        public PortalCategory()
        {
        }

        public PortalCategory(string marketplace)
        {
            Marketplace = marketplace;
        }

        /// <summary>
        /// Builds a new Category from the source's Category, so the copy does not share that object
        /// with the original.
        /// </summary>
        public PortalCategory(PortalCategory portalCategory)
        {
            Marketplace = portalCategory.Marketplace;
            ID = portalCategory.ID;
            if (portalCategory.Category != null)
            {
                Category = new Category(portalCategory.Category);
            }
        }

        public void AddSubCategory(Category subCategory)
        {
            if (Category == null)
            {
                Category = subCategory;
                return;
            }
            Category.AddSubCategory(subCategory);
        }

        public void getID()
        {
            // An ID that is only whitespace counts as blank; an existing non-blank ID is kept.
            if (ID == null || string.IsNullOrEmpty(ID.Trim()))
            {
                ID = getID(Category);
            }
        }

        /// <summary>
        /// Follows Subcategory links until one has none; for a chain A → B → C this returns C's ID.
        /// </summary>
        string getID(Category category)
        {
            if (category.Subcategory == null)
            {
                return category.ID;
            }
            return getID(category.Subcategory);
         }
    }
}
