namespace Draderel.Interface
{
    /// <summary>
    ///     The head of an order: the (parent) order it belongs to, and its number at the marketplace.
    /// </summary>
    public class BestellKopf
    {
        /// <summary>The id of the order this one belongs to (its own id when it stands alone).</summary>
        public string Vater { get; set; }

        /// <summary>The order's number at the marketplace.</summary>
        public string Vakonummer { get; set; }
    }
}
