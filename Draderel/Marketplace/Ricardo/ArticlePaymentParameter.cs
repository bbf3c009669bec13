namespace Draderel.Marketplace.Ricardo
{
    /// <summary>
    ///     A way the buyer may pay for an article.
    /// </summary>
    public class ArticlePaymentParameter
    {
        public PaymentMethodParameter PaymentMethodParameter { get; set; }
    }
}
