using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>The Wawi's countries (tLand), by their ISO code.</summary>
    public sealed class TLand : WawiTable
    {
        public override string TableName { get { return "tland"; } }

        public override bool HasId { get { return false; } }

        public string CISO { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("cISO", nameof(CISO), true);
        }

        /// <summary>The country of the ISO code; null when the Wawi does not know it.</summary>
        public static TLand GetLand(DatabaseConnector wawi, string iso)
        {
            return wawi.Select<TLand>().Where(new Column("cISO"), iso).ExecuteFirst();
        }
    }
}
