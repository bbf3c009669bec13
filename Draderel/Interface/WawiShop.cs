namespace Draderel.Interface
{
    /// <summary>A shop of the Wawi an article is sold in: its key (kShop) and whether the article is exported to it (cExportAktiv).</summary>
    public partial class WawiShop
    {
        public WawiShop(long id, string inet)
        {
            Id = id;
            Inet = inet;
        }

        public long Id { get; }

        public string Inet { get; }
    }
}
