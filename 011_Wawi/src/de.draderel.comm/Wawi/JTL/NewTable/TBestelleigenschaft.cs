using System;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// Bestelleigenschafte.
    /// <para>
    /// <see cref="WawiType.Common"/>
    /// </para>
    /// </summary>
    public sealed class TBestelleigenschaft : WawiTable
    {
        public override string TableName
        {
            get { return "tbestelleigenschaft"; }
        }

        /// <summary>
        /// Eigenschaftswert.
        /// <para>
        /// <see cref="TEigenschaftWert"/>
        /// </para>
        /// </summary>
        [TableColumn("kEigenschaftWert")]
        public Int32 EigenschaftWert { get; set; }

        /// <summary>
        /// Bestellposition.
        /// <para>
        /// <see cref="TBestellpos"/>
        /// </para>
        /// </summary>
        [TableColumn("kBestellPos")]
        public Int32 BestellPos { get; set; }

        /// <summary>
        /// Artikel.
        /// <para>
        /// <see cref="TArtikel"/>
        /// </para>
        /// </summary>
        [TableColumn("kArtikel")]
        public Int32 Artikel { get; set; }

        /// <summary>
        /// Held as decimal like the price columns of TBestellpos, so a copy between them keeps
        /// every digit.
        /// </summary>
        [TableColumn("fNettoPreis")]
        public decimal NettoPreis { get; set; }

        [TableColumn("cWert")]
        public string Wert { get; set; }

        [TableColumn("cName")]
        public string Name { get; set; }

        /// <summary>
        /// Eigenschaft.
        /// <para>
        /// <see cref="TEigenschaft"/>
        /// </para>
        /// </summary>
        [TableColumn("kEigenschaft")]
        public Int32 Eigenschaft { get; set; }

        /// <summary>
        /// Columns come from the TableColumn attributes, and nothing is registered here.
        /// </summary>
        protected override void RegisterColumns()
        {
        }
    }
}
