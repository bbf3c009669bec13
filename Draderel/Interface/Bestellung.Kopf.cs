namespace Draderel.Interface
{
    /// <summary>
    ///     The head of an order: the order it belongs to and its number at the marketplace.
    /// </summary>
    public partial class Bestellung
    {
        public BestellKopf BestellKopf { get; set; } = new BestellKopf();
    }
}
