namespace Draderel.Interface
{
    /// <summary>
    ///     A cancellation as it is sent to MeinPaket: the order, the reason, and how far it got.
    /// </summary>
    public partial class Storno
    {
        /// <summary>The order's id at the marketplace.</summary>
        public string ShopBestellungID => ExterneBestellId;

        /// <summary>The id of the reason for the cancellation, as the marketplace takes it.</summary>
        public string StornoGrundID { get; set; }

        /// <summary>How far the cancellation got (<see cref="MappingObject.Status"/>), by name.</summary>
        public string OrderStatus => Status.ToString();
    }
}
