/*
 * Maps the tPicklistePos table of pick-list positions, which declares AutoIncrement.
 * BestellungAufPickliste runs a raw query on the same connection to tell whether an order already
 * appears on any pick list. The method needs nothing else from the class.
 */
using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Utils;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TPicklistePos : WawiTable
    {
        /// <summary>
        /// Overridden to true. No other table in these files sets AutoIncrement.
        /// </summary>
        public override bool AutoIncrement
        {
            get { return true; }
        }
        public override string TableName
        {
            get { return "tPicklistePos"; }
        }


        public int Pickliste
        {
            get;
            set;
        }

        public int WarenLager
        {
            get;
            set;
        }

        public int WarenLagerEingang
        {
            get;
            set;
        }

        public decimal Anzahl
        {
            get;
            set;
        }
        public int BestellPos
        {
            get;
            set;
        }

        public int PicklistePosStatus
        {
            get;
            set;
        }

        public int Artikel
        {
            get;
            set;
        }

        public int WarenlagerPlatz
        {
            get;
            set;
        }

        public int PicklistePosUrsprung
        {
            get;
            set;
        }

        public int LieferscheinPos
        {
            get;
            set;
        }

        public int Bestellung
        {
            get;
            set;
        }

        public int PickPrio
        {
            get;
            set;
        }

        public int Status
        {
            get;
            set;
        }

        public int Ansprechpartner
        {
            get;
            set;
        }

        /// <summary>
        /// Only kPicklistePos and kPickliste are registered, although the class has many more
        /// properties.
        /// </summary>
        protected override void RegisterColumns()
        {
            Register("kPicklistePos");
            Register("kPickliste");
        }

        /// <summary>
        /// Returns false for a null order. Otherwise it returns true when at least one position
        /// references the order's WawiId. For example, an order with WawiId 42 and two matching
        /// rows gives a count of 2, so the result is true.
        /// </summary>
        public static bool BestellungAufPickliste(DatabaseConnector wawi, Bestellung bestellung)
        {
            if (bestellung == null)
                return false;
            // The selected kPickliste values are never read. Only whether any row comes back
            // matters.
            var list = wawi.GetArray(@"SELECT kPickliste FROM tPicklistePos WHERE tPicklistePos.kBestellung = ?kBestellung",
                new Dictionary<string, object>() { 
                    {"?kBestellung", bestellung.WawiId }
                });
            // A null result from GetArray is treated the same as an empty one, meaning the order
            // is on no pick list.
            if (list == null || list.Count == 0)
                return false;
            return true;
        }
    }
}
