using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    ///     The Wawi's shipments (tVersand) with what Torvalia reads of them. The first commit's copy of this class
    ///     (1_Wawi/NewTable/TVersand.cs) is written against a shipping model the first commit lacks and is held out
    ///     (see the README).
    /// </summary>
    public sealed class TVersand : WawiTable
    {
        public override string TableName => "tVersand";

        public int Lieferschein { get; set; }

        public string IdentCode { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("kLieferschein");
            RegisterColumn("cIdentCode");
        }
    }
}
