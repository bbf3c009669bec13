using System;
using System.Collections.Generic;
using Marketplace.RicardoSell;

namespace Draderel.Marketplace.Ricardo
{
    /// <summary>
    ///     An article as the Ricardo connector puts it up or changes it (the connector names it
    ///     <c>ArticleInformationParameter</c>); <see cref="Access.RicardoHelper"/> sends it to the Sell service.
    /// </summary>
    public class ArticleInfoParameterV2
    {
        public int Vat { get; set; }

        public DateTime DateTimeStartingDate { get; set; }

        /// <summary>The article's id at Ricardo; 0 for a new one.</summary>
        public long ArticleId { get; set; }

        public string ArticleNumber { get; set; }

        public List<CategorieParameter> Categories { get; set; }

        public string CategoriesChangeType { get; set; }

        public int ArticleTypeCode { get; set; }

        /// <summary>0: available; 1: ended.</summary>
        public int Status { get; set; }

        public string Description { get; set; }

        public string Title { get; set; }

        public string ShippingPriceType { get; set; }

        public double ShippingPrice { get; set; }

        public string ShippingCalcType { get; set; }

        public List<ArticleDeliveryParameter> Deliveries { get; set; }

        public List<ArticlePaymentParameter> Payments { get; set; }

        public bool Immediately { get; set; }

        public int? ShippingPaymentClusterId { get; set; }

        public string ManufacturerPartNumber { get; set; }

        public string Ean { get; set; }

        /// <summary>Grams.</summary>
        public int? ShippingWeight { get; set; }

        public double? ArticleVolume { get; set; }

        public string SupplierArticleNumber { get; set; }
    }
}
