/*
 * Maps tlieferschein rows onto typed properties for the order and user ids, note number, remark,
 * three timestamps, a fulfilment flag and a supplier order id. ToLieferscheinVersandInfo turns a
 * row into a LieferscheinVersandInfo that holds its id and its mail-sent time.
 */
using System;

using Draderel.Common.Database;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
    public sealed partial class TLieferschein : WawiTable
    {
        public override string TableName { get { return "tlieferschein"; } }

        public int Bestellung { get { return GetInt(COL_BESTELLUNG); } set { SetValue(COL_BESTELLUNG, value); } }

        public int Benutzer { get { return GetInt(COL_BENUTZER); } set { SetValue(COL_BENUTZER, value); } }

        public string LieferscheinNr { get { return GetString(COL_LIEFERSCHEINNR); } set { SetValue(COL_LIEFERSCHEINNR, value); } }

        public string Hinweis { get { return GetString(COL_HINWEIS); } set { SetValue(COL_HINWEIS, value); } }

        /// <summary>
        /// The three timestamps are nullable DateTime values, unlike Fulfillment, which is a plain
        /// bool.
        /// </summary>
        public DateTime? MailVersand { get { return GetDateTime(COL_MAILVERSAND); } set { SetValue(COL_MAILVERSAND, value); } }

        public DateTime? Erstellt { get { return GetDateTime(COL_ERSTELLT); } set { SetValue(COL_ERSTELLT, value); } }

        /// <summary>
        /// Gedruckt maps COL_BGEDRUCKT and Fulfillment maps COL_FULFILLMENTSTATE, so these property
        /// names differ from their column constants.
        /// </summary>
        public DateTime? Gedruckt { get { return GetDateTime(COL_BGEDRUCKT); } set { SetValue(COL_BGEDRUCKT, value); } }
        
        public bool Fulfillment { get { return GetBoolean(COL_FULFILLMENTSTATE); } set { SetValue(COL_FULFILLMENTSTATE, value); } }

        public int LieferantenBestellung { get { return GetInt(COL_LIEFERANTENBESTELLUNG); } set { SetValue(COL_LIEFERANTENBESTELLUNG, value); } }
        
        protected override void RegisterColumns()
        {
            Columns.Add(COL_ID);
            Columns.Add(COL_BESTELLUNG);
            Columns.Add(COL_BENUTZER);
            Columns.Add(COL_LIEFERSCHEINNR);
            Columns.Add(COL_HINWEIS);
            Columns.Add(COL_MAILVERSAND);
            Columns.Add(COL_ERSTELLT);
            Columns.Add(COL_BGEDRUCKT);
            Columns.Add(COL_FULFILLMENTSTATE);
            Columns.Add(COL_LIEFERANTENBESTELLUNG);
        }

        /// <summary>
        /// Copies only Id and MailVersand into a new info object, and a null MailVersand is passed
        /// on as null. The info object's other members keep whatever its own initialization gives
        /// them.
        /// </summary>
        public LieferscheinVersandInfo ToLieferscheinVersandInfo()
        {
            return new LieferscheinVersandInfo()
            {
                Id = Id,
                MailVersand = MailVersand
            };
        }
    }
}
