/*
 * Currency addon plugged into the AddonConnector lifecycle. Quick reports true and OnCreate does
 * nothing. Apply ignores wawi and the article and passes only the unicorn connection to check,
 * whose body is empty. Convert and ConvertToEuro return 0 for any price, currency and shop, and
 * actualyze is empty. As a result, the active flag, the last update time and the rates URL are not
 * read by this code.
 */
using System;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Database;
using Draderel.Interface;

using Draderel.Common.Settings;

using Draderel.Wawi.JTL;
using Draderel.Common.Settings.Access;

namespace Draderel.Addon.Currency
{
    public class Converter : AddonConnector
    {
        private Boolean currencyConverterActive;
        private DateTime lastActualisation;
        /// <summary>
        /// Static, so one endpoint value is shared by every Converter instance.
        /// </summary>
        static string url = "https://api.exchangeratesapi.io/latest";

        public override bool Quick { get { return true; } }

        public override void OnCreate(DatabaseConnector wawi, DatabaseConnector unicorn)
        {
        }

        public override void Apply(DatabaseConnector wawi, DatabaseConnector unicorn, Artikel artikel)
        {
            this.check(unicorn);
        }

        private void check(DatabaseConnector unicorn)
        {
        }

        public static decimal Convert(DatabaseConnector unicorn, decimal price, Draderel.Interface.Waehrung waehrung, DatabaseConnector wawi, Draderel.Common.Database.Unicorn.UShop shop, Waehrung originalWaehrung)
        {
            // A price of 19.99 in any currency comes back as 0.
            return 0;
        }

        public static decimal ConvertToEuro(DatabaseConnector unicorn, decimal price, Draderel.Interface.Waehrung foreignWaehrung, DatabaseConnector wawi, Draderel.Common.Database.Unicorn.UShop shop)
        {
            return 0;
        }

        private static void actualyze(DatabaseConnector unicorn)
        {
        }
    }
}
