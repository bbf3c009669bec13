namespace Draderel.Interface.Constants
{
    /// <summary>
    ///     The states of what the Unicorn tells a marketplace of an order, as the item reports them back
    ///     (<see cref="MappingObject.Status"/>).
    /// </summary>
    public static class BestellStatus
    {
        /// <summary>The states of a cancellation sent to the marketplace.</summary>
        public static class StornoRequestStatus
        {
            /// <summary>The marketplace confirmed the cancellation.</summary>
            public const StatusValue SucessfulTransmitted = StatusValue.Uploaded;

            /// <summary>The marketplace refused the cancellation with an error.</summary>
            public const StatusValue ErrorMessageFromMarketplace = StatusValue.Invalid;
        }
    }
}
