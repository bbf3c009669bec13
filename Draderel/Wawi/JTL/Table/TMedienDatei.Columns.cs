namespace Draderel.Wawi.JTL.Table
{
    /// <summary>An article's media file (a PDF, a video) in the Wawi. The names of its columns.</summary>
    public sealed partial class TMedienDatei
    {
        public const string COL_ID = "kMedienDatei";
        public const string COL_ARTIKEL = "kArtikel";
        public const string COL_PFAD = "cPfad";
        public const string COL_URL = "cURL";
        public const string COL_KATEGORIE = "cKategorie";
        public const string COL_TYP = "cTyp";
        public const string COL_SORT = "nSort";
    }
}
