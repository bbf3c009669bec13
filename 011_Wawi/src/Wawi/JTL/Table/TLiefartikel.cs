/*
 * Models a row of tLiefArtikel as a WawiTable subclass: two long ids, decimal, double, float and
 * int values, several strings, byte flags and one nullable DateTime, all plain auto-properties.
 * Apart from the empty RegisterColumns, only TableName is overridden, so HasId and UsePkProcedure
 * keep WawiTable's values.
 */
using Draderel.Utils;
using System;

namespace Draderel.Wawi.JTL.Table
{
    public sealed class TLiefartikel : WawiTable
    {
        public override string TableName
        {
            get
            {
                // The literal is spelled tLiefArtikel while the class is TLiefartikel, and this
                // property reports the returned string, not the class name.
                return "tLiefArtikel";
            }
        }

        public long ArtikelKArtikel
        {
            get;
            set;
        }

        public long LieferantKLieferant
        {
            get;
            set;
        }

        public decimal EkBrutto
        {
            get;
            set;
        }

        public decimal EkNetto
        {
            get;
            set;
        }

        public string LiefArtNr
        {
            get;
            set;
        }

        public string Waehrung
        {
            get;
            set;
        }

        public string LiefFrist
        {
            get;
            set;
        }

        public int Lieferbar
        {
            get;
            set;
        }

        public string Sonstiges
        {
            get;
            set;
        }

        public byte Standard
        {
            get;
            set;
        }

        public int MindestAbnahme
        {
            get;
            set;
        }

        public decimal AbnahmeIntervall
        {
            get;
            set;
        }

        public double Lagerbestand
        {
            get;
            set;
        }

        public int Lieferzeit
        {
            get;
            set;
        }

        public byte DropShipping
        {
            get;
            set;
        }

        public byte DropShippingStandard
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public float DurchschnittlicheLieferzeit
        {
            get;
            set;
        }

        public byte LagerBeachten
        {
            get;
            set;
        }

        /// <summary>
        /// This is the only nullable property in these table classes: it stays null until assigned,
        /// whereas the other value-type properties start at zero.
        /// </summary>
        public DateTime? LbGeaendert
        {
            get;
            set;
        }

        protected override void RegisterColumns()
        {
        }
    }
}
