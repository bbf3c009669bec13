/*
 * Pairs a Kategorie with a ResultTask typed on it, both readonly and so assigned only during
 * construction.
 */
using Draderel.Marketplace.Base.Requests;
using Draderel.Interface;

namespace Draderel.Marketplace.Hood.Requests
{
    internal partial class ShopCategoriesUpdate : HoodRequest
    {
        private readonly ResultTask<Kategorie> task;
        private readonly Kategorie kategorie;
    }
}
