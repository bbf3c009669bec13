namespace Marketplace.Auvito
{
    /// <summary>
    ///     An article as the Auvito connector hands it to its client: the auction it is (none yet when empty), its
    ///     pictures and what the auction shows.
    /// </summary>
    public class item
    {
        public string idAvtoRu { get; set; }

        public Banner[] banners { get; set; }

        public string name { get; set; }

        public string description { get; set; }

        public double price { get; set; }

        public int count { get; set; }
    }
}
