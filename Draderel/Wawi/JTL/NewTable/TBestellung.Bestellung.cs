/*
 * Maps a Wawi order row onto the exchange class Bestellung. It copies the keys and numbers and
 * turns the nullable dates and the cancel flag into values the marketplaces read.
 */
using System;
using Draderel.Common.Database;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    ///     The Wawi order as the marketplaces see it.
    /// </summary>
    public sealed partial class TBestellung
    {
        public Bestellung ToBestellung(DatabaseConnector wawi)
        {
            // A missing creation date becomes DateTime.MinValue. Paid and Send hold once their
            // dates are set, and Canceled holds whenever Storno is nonzero.
            return new Bestellung
            {
                WawiId = Id,
                ShopId = InetBestellNr,
                BestellNr = BestellNr,
                Bestelldatum = Erstellt ?? DateTime.MinValue,
                Paid = Bezahlt != null,
                Send = Versandt != null,
                Canceled = Storno != 0,
            };
        }
    }
}
