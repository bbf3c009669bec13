/*
 * Maps tArtikelSonderpreis rows describing an article's special price onto properties, with start
 * and end kept nullable.
 */
namespace Draderel.Wawi.JTL.Table
{
    using System;
    using Draderel.Common.Database;

    public sealed class TArtikelSonderpreis : WawiTable
    {
        public override string TableName { get { return "tArtikelSonderpreis"; } }

        public int Artikel { get; set; }

        public bool Aktiv { get; set; }

        /// <summary>
        /// A row without a date loads as null rather than as a default DateTime.
        /// </summary>
        public DateTime? Start { get; set; }

        public int Anzahl { get; set; }

        public DateTime? Ende { get; set; }

        public bool IstDatum { get; set; }

        public bool IstAnzahl { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("kArtikel", "Artikel");
            RegisterColumn("cAktiv", "Aktiv");
            RegisterColumn("dStart", "Start");
            RegisterColumn("nAnzahl", "Anzahl");
            RegisterColumn("dEnde", "Ende");
            RegisterColumn("nIstDatum", "IstDatum");
            RegisterColumn("nIstAnzahl", "IstAnzahl");
        }
    }
}
