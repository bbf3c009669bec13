namespace Draderel.Marketplace.Hitmeister.Exchange
{
    /// <summary>
    ///     The further data of a Hitmeister order: payment transaction, company, main order.
    /// </summary>
    public class HitmeisterOrderProperties
    {
        public string payment_transaction_id;
        public string company;
        public string main_order_number;
    }
}
