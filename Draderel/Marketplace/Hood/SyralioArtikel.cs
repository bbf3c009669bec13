namespace Draderel.Marketplace.Hood
{
    /// <summary>
    ///     An article as its Hood auction was put up (or refused): its number, state, price and description, and the error
    ///     that kept it back.
    /// </summary>
    public class SyralioArtikel
    {
        public string id;
        public string status;
        public string errortext;
        public SyralioArtikelState state = SyralioArtikelState.INITIAL;
        public string preis;
        public string beschreibung;

        /// <summary>The picture shown beside the auction's availability, and its note.</summary>
        public string image2;
        public string error;

        /// <summary>Whether the other holds the same price and description.</summary>
        public bool ComareIfEquals(SyralioArtikel other)
        {
            return other != null && preis == other.preis && beschreibung == other.beschreibung;
        }

        /// <summary>Takes what the other holds (an update waiting for the article) over this one's.</summary>
        public void Populate(SyralioArtikel other)
        {
            preis = other.preis ?? preis;
            beschreibung = other.beschreibung ?? beschreibung;
        }
    }
}
