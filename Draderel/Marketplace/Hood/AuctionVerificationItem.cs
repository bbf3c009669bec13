using Draderel.Interface;

namespace Draderel.Marketplace.Hood
{
    /// <summary>
    ///     An article checked against the shop before its auction is changed: whether it was found and is in a category.
    /// </summary>
    public class AuctionVerificationItem
    {
        public AuctionVerificationItem(Artikel artikel)
            : this(artikel, true, true)
        {
        }

        public AuctionVerificationItem(Artikel artikel, bool found, bool inKategorie)
        {
            Artikel = artikel;
            Found = found;
            InKategorie = inKategorie;
        }

        public Artikel Artikel { get; }

        public bool Found { get; }

        public bool InKategorie { get; }
    }
}
