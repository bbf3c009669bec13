/*
 * Maps the shipment position table, linking a shipment to a delivery-note position with a
 * quantity; it has no logic beyond column registration.
 */
namespace Draderel.Wawi.JTL.Table
{
    using Draderel.Common.Database;
    using Draderel.Interface;

    public sealed class TVersandPos : WawiTable
    {
        public override string TableName { get; } = "tVersandPos";

        public override bool HasId { get; } = true;

        public int Versand { get; set; }

        public int LieferscheinPos { get; set; }

        public decimal Anzahl { get; set; }

        protected override void RegisterColumns()
        {
            this.RegisterColumn(x => this.Versand, "kVersand", this.Validation<TVersandPos, int?>().Required());

            this.RegisterColumn(x => this.LieferscheinPos, "kLieferscheinPos", this.Validation<TVersandPos, int?>().Required());

            // All three columns are Required, and Anzahl is decimal, so fractional quantities are
            // kept.
            this.RegisterColumn(x => this.Anzahl, "fAnzahl", this.Validation<TVersandPos, decimal?>().Required());
        }
    }
}
