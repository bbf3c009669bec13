namespace Draderel.Wawi.JTL.Table
{
    /// <summary>The delivery states, per language. The names of its columns.</summary>
    public partial class TLieferStatus
    {
        public const string COL_ID = "kLieferStatus";
        public const string COL_SPRACHE = "kSprache";
        public const string COL_NAME = "cName";
    }
}
