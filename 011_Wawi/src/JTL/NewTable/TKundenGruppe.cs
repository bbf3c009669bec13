/*
 * Maps the "tkundengruppe" table to a sealed WawiTable subclass that also implements
 * ITransformable<Kundengruppe>, with Convert as its conversion to Kundengruppe. The static members
 * take DatabaseConnector arguments named wawi and unicorn, and some also take shop and article
 * objects.
 */
#region

using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Exchange;
using Draderel.Interface;
using Draderel.Utils;
using Draderel.Wawi.JTL.Table;

#endregion

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TKundenGruppe : WawiTable, ITransformable<Kundengruppe>
    {
        public override string TableName
        {
            get { return "tkundengruppe"; }
        }

        public string Name { get; set; }

        public byte Standard { get; set; }

        public byte ShopLogin { get; set; }

        public byte NettoPreise { get; set; }

        /// <summary>
        /// A decimal, so fractional values are stored exactly in base ten.
        /// </summary>
        public decimal Rabatt { get; set; }

        public int KundenDrucktext { get; set; }

        protected override void RegisterColumns()
        {

        }

        public static void AddKundenGruppen(DatabaseConnector wawi, Artikel artikel)
        {

        }

        /// <summary>
        /// Needs both connectors plus a UShop and an Artikel, so a caller must have all four before
        /// calling.
        /// </summary>
        public static TKundenGruppe Get(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Artikel artikel)
        {
            return null;
        }

        public static TKundenGruppe GetStandard(DatabaseConnector wawi, DatabaseConnector unicorn)
        {
            return null;
        }

        public Kundengruppe Convert()
        {
            return null;
        }
    }
}
