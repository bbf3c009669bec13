/*
 * Maps the shipping method table tVersandart to properties, even though the class is named
 * TLogistik; RegisterColumns ties kVersandArt to Id and each other column to its property.
 */
using Draderel.Wawi.JTL.Table;
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TLogistik : WawiTable
    {
        public override string TableName => "tVersandart";
        public string Name { get; set; }
        public string URL { get; set; }
        /// <summary>
        /// Standard and PaketeAutomatischErzeugen are held as byte to match their n-prefixed
        /// columns, rather than as bool.
        /// </summary>
        public byte Standard { get; set; }
        public string AmazonCC { get; set; }
        public string EbayCC { get; set; }
        public int VersanddatenExportVorlage { get; set; }
        public int VersanddatenImportVorlage { get; set; }
        public byte PaketeAutomatischErzeugen { get; set; }
        public decimal MaxGewicht { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("kVersandArt", "Id");
            RegisterColumn("cName", "Name");
            RegisterColumn("cURL", "URL");
            RegisterColumn("nStandard", "Standard");
            RegisterColumn("cAmazonCC", "AmazonCC");
            RegisterColumn("cEbayCC", "EbayCC");
            RegisterColumn("kVersanddatenExportVorlage", "VersanddatenExportVorlage");
            RegisterColumn("kVersanddatenImportVorlage", "VersanddatenImportVorlage");
            RegisterColumn("nPaketeAutomatischErzeugen", "PaketeAutomatischErzeugen");
            // nMaxGewicht is registered onto a decimal property despite its n prefix, so
            // fractional weights read through unchanged.
            RegisterColumn("nMaxGewicht", "MaxGewicht");
        }
    }
}
