/*
 * Maps tSteuerzoneLand rows keyed by zone and ISO code, and works out which tax zone applies to a
 * shop and a destination country. GetSteuerzone tries an exception tied to the shop's shipping
 * zone first, then the customer group's default, then falls back to zone 1.
 */
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.NewTable {
    public sealed class TSteuerzoneLand : WawiTable {
        #region Properties
        public override string TableName {
            get { return "tSteuerzoneLand"; }
        }

        public int Steuerzone { get; set; }
        public string Iso { get; set; }
        public string KürzelBundesland { get; set; }
        #endregion

        protected override void RegisterColumns() {
            Columns.Add(new GenericColumn<int>(() => Steuerzone, value => Steuerzone = value, "kSteuerzone", bKeyfield: true));
            Columns.Add(new GenericColumn<string>(() => Iso, value => Iso = value, "cISO", bKeyfield: true));
            Columns.Add(new GenericColumn<string>(() => KürzelBundesland, value => KürzelBundesland = value, "cKuerzelBundesland"));
        }

        /// <summary>
        /// Returns the first positive result of three steps: an exception row found through the
        /// shop's Versandzone and the country's ISO2 code, the kSteuerzoneStandard of the shop's
        /// Kundengruppe, and finally the constant 1. A value of 0 or below at either query counts
        /// as not found, so no exception and a default of 0 gives 1.
        /// </summary>
        public static long GetSteuerzone(DatabaseConnector wawi, UShop shop, Land land) {
            // The join matches kSteuerzone against the property value cWert, but only for property
            // rows named 'kVersandzone' that belong to the shop's shipping zone.
            const string ausnahmeSQL = "SELECT l.kSteuerzone FROM tSteuerzoneLand AS l" +
                                     " INNER JOIN tVersandzonenKundenauftragProperty AS p ON l.kSteuerzone = p.cWert" +
                                     " WHERE p.cName = 'kVersandzone' AND p.kVersandzone = '{0}'" +
                                     " AND cISO = '{1}'";

            long steuerzone = wawi.GetLong(ausnahmeSQL, shop.Versandzone, land.Iso2);
            if(steuerzone > 0)
                return steuerzone;

            const string standardSQL = "SELECT kSteuerzoneStandard FROM tKundenkreis WHERE kKundenkreis = '{0}'";

            steuerzone = wawi.GetLong(standardSQL, shop.Kundengruppe);
            return steuerzone > 0 ? steuerzone : 1;
        }
    }
}
