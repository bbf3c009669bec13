namespace Draderel.Wawi.JTL.Table
{
    /// <summary>Which media file is online in which shop. The names of its columns.</summary>
    public sealed partial class TMedienDateiShop
    {
        public const string COL_ID = "kMedienDateiShop";
        public const string COL_MEDIENDATEI = "kMedienDatei";
        public const string COL_SHOP = "kShop";
        public const string COL_INET = "cInet";
        public const string COL_INETDELACTION = "_cInetDelAction";
    }
}
