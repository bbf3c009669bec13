namespace Draderel.Wawi.JTL.Table
{
    /// <summary>The Wawi's clients (Mandanten), each with its database. The names of its columns.</summary>
    public sealed partial class TMandant
    {
        public const string COL_ID = "kMandant";
        public const string COL_NAME = "cName";
        public const string WAWI_DB = "cDB";
        public const string COL_ADDITIONAL = "cZusatz";
    }
}
