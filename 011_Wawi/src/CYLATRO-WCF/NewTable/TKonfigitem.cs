/*
 * Describes one configurable item in the CYLATRO database: the group it sits in, the article it
 * stands for, its position type, and the flags, sort order, quantity bounds and price settings
 * that shape it. The table name comes from TableNames, and unlike the language tables it does not
 * override HasId.
 */
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using System.Data.SqlClient;
using Draderel.Common.Database.WaWi1_8;
using Draderel.Utils.Extension;
using Draderel.Utils;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TKonfigitem : WawiTable
    {
        /// <summary>
        /// name of the CYLATRO table 
        /// </summary>
        public override string TableName { get { return TableNames.TKonfigitem; } }

        /// <summary>
        /// foreign key to tKonfiggruppe.kKonfiggruppe
        /// </summary>
        public int Konfiggruppe { get; set; }

        /// <summary>
        /// foreign key to tArtikel.kArtikel
        /// </summary>
        public int Artikel { get; set; }

        /// <summary>
        /// 1: artikelPosition | 2: unabhaengigeFreifeldPosition | 3: abhaengigeFreifeldPosition | 4: uploadPosition
        /// </summary>
        public int PosTyp { get; set; }

        public byte Selektiert { get; set; }

        public byte Empfohlen { get; set; }

        /// <summary>
        /// Name and Preis are bools, so they hold on or off values rather than a text or an amount.
        /// </summary>
        public bool Name { get; set; }

        public bool Preis { get; set; }

        public int Sort { get; set; }

        public byte Rabatt { get; set; }

        public byte Zuschlag { get; set; }

        /// <summary>
        /// Min, Max and Initial are decimals, so they can hold fractional values such as 0.5, and
        /// the class does not check that Initial lies between Min and Max.
        /// </summary>
        public decimal Min { get; set; }

        public decimal Max { get; set; }

        public decimal Initial { get; set; }

        public decimal Standardpreis { get; set; }

        public byte IgnoreMultiplier { get; set; }

        protected override void RegisterColumns()
        {
           
        }

    }
}
