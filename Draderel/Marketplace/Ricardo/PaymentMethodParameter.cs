using System.Collections.Generic;
using Draderel.Common.Settings.Shops;

namespace Draderel.Marketplace.Ricardo
{
    /// <summary>
    ///     A payment method and its fees.
    /// </summary>
    public class PaymentMethodParameter
    {
        public RicardoShopSettings.PaymentMethodEnum PaymentMethod { get; set; }

        public List<PaymentMethodParameter> PaymentMethodFees { get; set; } = new List<PaymentMethodParameter>();
    }
}
