using System;
using Draderel.Interface;

namespace Draderel.Marketplace.Ricardo
{
    /// <summary>
    ///     A position of a sale at Ricardo; an order keeps them as its <see cref="Bestellung.Artikelvarianten"/>.
    /// </summary>
    [Serializable]
    public class OrderPosition : Artikelvarianten
    {
        public string ArticleNumber { get; set; }

        public string ArticleName { get; set; }

        public double ItemPrice { get; set; }

        public int? OrderPositionQuantity { get; set; }

        public int? ArticlId { get; set; }
    }
}
