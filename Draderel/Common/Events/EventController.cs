using Draderel.Common.Logging;

namespace Draderel.Common.Events
{
    /// <summary>
    ///     Where the connectors report what went wrong outside a single request.
    /// </summary>
    public static class EventController
    {
        public static void OnMarketplaceConnectorError(string message)
        {
            Log.Error("{0}", message);
        }
    }
}
