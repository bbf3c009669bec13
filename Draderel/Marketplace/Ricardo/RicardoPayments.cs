using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Common.Settings.Shops;
using Draderel.Interface;

namespace Draderel.Marketplace.Ricardo
{
    /// <summary>
    ///     Ricardo's payment methods and the shop's payment types they stand for.
    /// </summary>
    public static class RicardoPayments
    {
        public static readonly List<RicardoPayment> Methods = new List<RicardoPayment>
        {
            new RicardoPayment { Id = "Vorkasse", IDNum = new[] { 1, 1 }, Methode = RicardoShopSettings.PaymentMethodEnum.Vorkasse, Zahlungsart = Zahlungsart.Vorkasse },
            new RicardoPayment { Id = "Barzahlung", IDNum = new[] { 2, 2 }, Methode = RicardoShopSettings.PaymentMethodEnum.Barzahlung, Zahlungsart = Zahlungsart.Barzahlung },
            new RicardoPayment { Id = "Kreditkarte", IDNum = new[] { 3, 3 }, Methode = RicardoShopSettings.PaymentMethodEnum.Kreditkarte, Zahlungsart = Zahlungsart.Kreditkarte },
            new RicardoPayment { Id = "Nachnahme", IDNum = new[] { 4, 4 }, Methode = RicardoShopSettings.PaymentMethodEnum.Nachnahme, Zahlungsart = Zahlungsart.Nachnahme },
        };

        /// <summary>
        ///     The payments of the Ricardo methods named (separated by commas); <paramref name="skip"/> when none of them
        ///     is one.
        /// </summary>
        public static List<ArticlePaymentParameter> GetPayment(RicardoShopSettings ricardoSettings, ArtikelSettings artikelSettings, VersandZahlung versandZahlung, List<ZahlungsartEinstellung> aktivZahlungsarten, DatabaseConnector db, string zahlungsartenDuMarktplatz, UShop shop, out bool skip)
        {
            List<ArticlePaymentParameter> payments = (zahlungsartenDuMarktplatz ?? string.Empty).Split(',')
                .Select(name => Methods.FirstOrDefault(m => m.Id == name.Trim()))
                .Where(m => m != null)
                .Select(m => new ArticlePaymentParameter { PaymentMethodParameter = new PaymentMethodParameter { PaymentMethod = m.Methode } })
                .ToList();
            skip = payments.Count == 0;
            return payments;
        }

        /// <summary>The method a buyer paid by; null for none or one Ricardo does not have.</summary>
        public static RicardoPayment GetZahlungsart(RicardoShopSettings.PaymentMethodEnum? method)
        {
            return method == null ? null : Methods.FirstOrDefault(m => m.Methode == method);
        }
    }
}
