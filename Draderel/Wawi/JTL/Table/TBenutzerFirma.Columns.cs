namespace Draderel.Wawi.JTL.Table
{
    /// <summary>Which Wawi user works for which firm. The names of its columns.</summary>
    public sealed partial class TBenutzerFirma
    {
        public const string COL_ID = "kBenutzerFirma";
        public const string COL_BENUTZER = "kBenutzer";
        public const string COL_FIRMA = "kFirma";
        public const string COL_FIRMAMANDANT = "kFirmaMandant";
    }
}
