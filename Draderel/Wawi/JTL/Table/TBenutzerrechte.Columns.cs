namespace Draderel.Wawi.JTL.Table
{
    /// <summary>The rights of the Wawi users. The names of its columns.</summary>
    public sealed partial class TBenutzerrechte
    {
        public const string COL_ID = "kBenutzerrechte";
        public const string COL_BENUTZER = "kBenutzer";
        public const string COL_RECHTE = "kRechte";
    }
}
