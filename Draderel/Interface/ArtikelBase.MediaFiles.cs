namespace Draderel.Interface
{
    public partial class ArtikelBase
    {
        /// <summary>The article's media files; null when it has none.</summary>
        public MediaFile[] MediaFiles { get; set; }
    }
}
