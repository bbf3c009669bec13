namespace Draderel.Interface.Exceptions
{
    /// <summary>
    ///     An error on an article, an order or an order's shipping, with the item's id as <see cref="ErrorItem"/>.
    /// </summary>
    public partial class ItemError
    {
        public ItemError(global::Draderel.Interface.Artikel artikel, string message)
            : this(message)
        {
            ErrorItem = artikel?.Artikelnummer;
        }

        public ItemError(Bestellung bestellung, string message)
            : this(message)
        {
            ErrorItem = bestellung?.Id;
        }

        public ItemError(BestellungsInfo info, string message)
            : this(message)
        {
            ErrorItem = info?.Bestellung?.Id;
        }
    }
}
