/*
 * Describes one record of the "tliefartikel" table as a sealed WawiTable subclass: TableName gives
 * the table name and each auto-property holds one value with no logic or validation.
 * ArtikelKArtikel and LieferantKLieferant are plain ints, so nothing here checks that they point
 * to existing rows.
 */
#region

using System;
using Draderel.Utils;
using Draderel.Wawi.JTL.Table;

#endregion

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TLiefartikel : WawiTable
    {
        public override string TableName
        {
            get { return "tliefartikel"; }
        }

        public int ArtikelKArtikel { get; set; }

        public int LieferantKLieferant { get; set; }

        /// <summary>
        /// EkBrutto and EkNetto are stored independently; this class never derives one from the
        /// other or from MwSt.
        /// </summary>
        public decimal EkBrutto { get; set; }

        public decimal EkNetto { get; set; }

        public string LiefArtNr { get; set; }

        public string Waehrung { get; set; }

        public string LiefFrist { get; set; }

        public int Lieferbar { get; set; }

        public string Sonstiges { get; set; }

        public byte Standard { get; set; }

        public int MindestAbnahme { get; set; }

        /// <summary>
        /// A decimal, unlike the int MindestAbnahme, so it can hold fractional quantities.
        /// </summary>
        public decimal AbnahmeIntervall { get; set; }

        public decimal Lagerbestand { get; set; }

        public int Lieferzeit { get; set; }

        public byte DropShipping { get; set; }

        public byte DropShippingStandard { get; set; }

        public string Name { get; set; }

        public decimal DurchschnittlicheLieferzeit { get; set; }

        public byte LagerBeachten { get; set; }

        /// <summary>
        /// Nullable, so the absence of a value stays null rather than becoming DateTime's default.
        /// </summary>
        public DateTime? LbGeaendert { get; set; }

        public string VPEEinheit { get; set; }

        public int VPEMenge { get; set; }

        public decimal MwSt { get; set; }

        public byte LieferzeitAusLieferant { get; set; }

        protected override void RegisterColumns()
        {
            
        }
    }
}
