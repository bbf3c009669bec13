using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using System.Data.SqlClient;
using Draderel.Common.Database.WaWi1_8;
using Draderel.Utils.Extension;
using Draderel.Utils;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// Price of a Konfigitem for a Kundengruppe and Shop, taxed through the referenced
    /// Steuerklasse.
    /// </summary>
    public sealed class TKonfigitempreis : WawiTable
    {
        /// <summary>
        /// name of the CYLATRO table 
        /// </summary>
        public override string TableName { get { return TableNames.TKonfigitempreis; } }
        /// <summary>
        /// foreign key to tKonfigitem.kKonfigitem
        /// </summary>
        public int Konfigitem { get; set; }
        /// <summary>
        /// foreign key to tKundengruppe.kKundengruppe
        /// </summary>
        public int Kundengruppe { get; set; }
        /// <summary>
        /// foreign key tSteuerklasse.kSteuerklasse
        /// </summary>
        public int Steuerklasse { get; set; }
        /// <summary>
        /// Read Preis together with Typ: Typ 1 marks a net price and Typ 2 a gross price.
        /// </summary>
        public decimal Preis { get; set; }
        /// <summary>
        /// foreign key to tShop
        /// </summary>
        public int Shop { get; set; }

        /// <summary>
        /// 1: Nettopreis | 2: Bruttopreis
        /// </summary>
        public byte Typ { get; set; }

        protected override void RegisterColumns()
        {
            
        }
    }
}
