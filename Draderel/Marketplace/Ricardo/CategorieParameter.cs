namespace Draderel.Marketplace.Ricardo
{
    /// <summary>
    ///     A category of an article: the shop's and Ricardo's.
    /// </summary>
    public class CategorieParameter
    {
        public int KategorieId { get; set; }

        public int PortalKategorieId { get; set; }

        /// <summary>Whether it is the article's main category.</summary>
        public bool Haupt { get; set; }

        public static CategorieParameter GetHaupt(int katId, int portalKatId)
        {
            return new CategorieParameter { KategorieId = katId, PortalKategorieId = portalKatId, Haupt = true };
        }
    }
}
