/*
 * Maps the delivery note table tLieferschein to typed properties and projects a row into a
 * LieferscheinVersandInfo. RegisterColumns pairs each database column with its property name, so
 * an instance loaded through the base table logic has its registered fields filled before
 * ToLieferscheinVersandInfo is called.
 */
using Draderel.Interface;
using Draderel.Wawi.JTL.Table;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TLieferschein : WawiTable
    {
        public override string TableName => "tLieferschein";
        public int Bestellung { get; set; }
        public int Benutzer { get; set; }
        public string LieferscheinNr { get; set; }
        public string Hinweis { get; set; }
        /// <summary>
        /// The three timestamps are nullable, so a row can carry no mail, creation or print date
        /// without a placeholder value.
        /// </summary>
        public System.DateTime? MailVersand { get; set; }
        public System.DateTime? Erstellt { get; set; }
        public System.DateTime? Gedruckt { get; set; }
        public bool Fulfillment { get; set; }
        public int LieferantenBestellung { get; set; }
        public int SessionId { get; set; }

        /// <inheritdoc />
        protected override void RegisterColumns()
        {
            // The key column kLieferschein feeds the inherited Id property; every other pair
            // follows the same column-to-property pattern.
            this.RegisterColumn("kLieferschein", "Id");
            this.RegisterColumn("kBestellung", "Bestellung");
            this.RegisterColumn("kBenutzer", "Benutzer");
            this.RegisterColumn("cLieferscheinNr", "LieferscheinNr");
            this.RegisterColumn("cHinweis", "Hinweis");
            this.RegisterColumn("dMailVersand", "MailVersand");
            this.RegisterColumn("dErstellt", "Erstellt");
            this.RegisterColumn("dGedruckt", "Gedruckt");
            this.RegisterColumn("nFulfillment", "Fulfillment");
            this.RegisterColumn("kLieferantenBestellung", "LieferantenBestellung");
            this.RegisterColumn("kSessionId", "SessionId");
        }

        /// <summary>
        /// Converts this delivery note to a <see cref="LieferscheinVersandInfo" />.
        /// </summary>
        /// <returns>
        /// A <see cref="LieferscheinVersandInfo" />.
        /// </returns>
        public LieferscheinVersandInfo ToLieferscheinVersandInfo()
        {
            // Only the id, order, number, note and two of the dates are passed on. IdentCode
            // starts as an empty string rather than null, and Benutzer, Gedruckt, Fulfillment,
            // LieferantenBestellung and SessionId are dropped.
            return new LieferscheinVersandInfo
            {
                Id = this.Id,
                Bestellung = this.Bestellung,
                LieferscheinNr = this.LieferscheinNr,
                Hinweis = this.Hinweis,
                MailVersand = this.MailVersand,
                Erstellt = this.Erstellt,
                IdentCode = string.Empty
            };
        }
    }
}
