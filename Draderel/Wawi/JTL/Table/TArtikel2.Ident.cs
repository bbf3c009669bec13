namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    ///     The article's key and code (EAN) in the Wawi, as an imported order's article is looked up by.
    /// </summary>
    public partial class TArtikel2
    {
        public long KArtikel { get; set; }

        public string CIdentCode { get; set; }
    }
}
