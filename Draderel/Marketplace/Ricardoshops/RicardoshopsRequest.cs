namespace Draderel.Marketplace.Ricardoshops
{
    /// <summary>
    ///     A request to the Ricardoshops API; the connector reads only its constants.
    /// </summary>
    public class RicardoshopsRequest
    {
        public static class Constants
        {
            /// <summary>How long the shop's batches wait between two queries.</summary>
            public const int QUERY_DELAY_MINUTES = 5;
        }
    }
}
