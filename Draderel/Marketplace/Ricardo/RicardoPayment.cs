using Draderel.Common.Settings.Shops;
using Draderel.Interface;

namespace Draderel.Marketplace.Ricardo
{
    /// <summary>
    ///     A payment method at Ricardo: its name in the shop's settings, its number at Ricardo per seller type
    ///     (<see cref="IDNum"/>[0] private, [1] commercial) and the Wawi's payment type.
    /// </summary>
    public class RicardoPayment
    {
        public string Id { get; set; }

        public int[] IDNum { get; set; }

        public RicardoShopSettings.PaymentMethodEnum Methode { get; set; }

        public Zahlungsart Zahlungsart { get; set; }
    }
}
