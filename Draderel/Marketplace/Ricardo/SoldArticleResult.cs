using System;
using System.Collections.Generic;

namespace Draderel.Marketplace.Ricardo
{
    /// <summary>
    ///     A sale at Ricardo: the article, the buyer and the payment, as the connector turns it into an order.
    /// </summary>
    public class SoldArticleResult
    {
        public long? ArticleId { get; set; }

        public string ArticleNumber { get; set; }

        public long? SalesID { get; set; }

        /// <summary>0: normal; 1-3: cancelled by the buyer, Ricardo, the seller; 4-7: returned, dispute resolved, fraud, unclear.</summary>
        public int SaleState { get; set; }

        /// <summary>0: paid; 1: open; 2: cancelled.</summary>
        public int PaymentState { get; set; }

        public PaymentMethodParameter[] PaymentMethods { get; set; }

        public DateTime? SaleTime { get; set; }

        public DateTime? PaidTime { get; set; }

        public DateTime? DispatchTime { get; set; }

        public long? BuyerUserID { get; set; }

        public string BuyerName { get; set; }

        public string BuyerSalutations { get; set; }

        public string BuyerStreetAndHouseNumber { get; set; }

        public string BuyerStreetAndHouseNumberAdditional { get; set; }

        public string BuyerAdressAdditional { get; set; }

        public string BuyerPostalCode { get; set; }

        public string BuyerCity { get; set; }

        public int? BuyerCountryCode { get; set; }

        public string BuyerPhone { get; set; }

        public string BuyerFAX { get; set; }

        public string BuyerEmail { get; set; }

        public string BuyerVatIDNumber { get; set; }

        public string BuyerLanguage { get; set; }

        public DeliveryAddress DeliveryAddress { get; set; } = new DeliveryAddress();

        public List<OrderPosition> OrderPositions { get; set; } = new List<OrderPosition>();

        public double? Commission { get; set; }

        public double? PaymentCommissionAmount { get; set; }
    }
}
