/*
 * Known general article errors, each a shared static non-warning ItemError with a fixed code such
 * as A-ALG-1; its settable members, like ErrorItem, are shared by every user.
 */
namespace Draderel.Interface.Exceptions
{
    /// <summary>
    ///     The known errors, by the item they concern.
    /// </summary>
    public partial class ItemError
    {
        public static class Artikel
        {
            public static class Allgemeines
            {
                public static readonly ItemError ArticleHasToManyKats = new ItemError("A-ALG-1", "The article has too many categories", false);
                public static readonly ItemError AtLeastOneShopCategoryIsNeeded = new ItemError("A-ALG-2", "At least one shop category is needed", false);
            }
        }
    }
}
