namespace Draderel.Interface
{
    /// <summary>
    ///     A category an article is in, as the marketplace names it.
    /// </summary>
    public class ArtikelKategorie
    {
        public string Category { get; set; }
    }
}
