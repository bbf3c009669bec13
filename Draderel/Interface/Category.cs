using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     A category of a marketplace's own tree: its id and the chain of subcategories below it.
    /// </summary>
    [Serializable]
    public class Category
    {
        public Category()
        {
        }

        public Category(Category category)
        {
            ID = category.ID;
            Name = category.Name;
            if (category.Subcategory != null)
            {
                Subcategory = new Category(category.Subcategory);
            }
        }

        public string ID { get; set; }

        public string Name { get; set; }

        public Category Subcategory { get; set; }

        /// <summary>Hangs the category below the deepest one of the chain.</summary>
        public void AddSubCategory(Category subCategory)
        {
            if (Subcategory == null)
            {
                Subcategory = subCategory;
            }
            else
            {
                Subcategory.AddSubCategory(subCategory);
            }
        }
    }
}
