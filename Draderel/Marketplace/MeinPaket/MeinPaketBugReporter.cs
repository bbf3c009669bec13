using Draderel.Common.Logging;
using Draderel.Common.Settings.Access;
using Draderel.Marketplace.MeinPaket.Http;

namespace Draderel.Marketplace.MeinPaket
{
    /// <summary>
    ///     Reports a refusal of MeinPaket that looks like a fault of the marketplace rather than of the account.
    /// </summary>
    public class MeinPaketBugReporter
    {
        private readonly MeinPaketAccess access;

        public MeinPaketBugReporter(MeinPaketAccess access)
        {
            this.access = access;
        }

        /// <summary>MeinPaket refused the account (401) for the marketplace of the given id.</summary>
        public void ReportUnauthorized(LogError error, string marketplaceId)
        {
            Log.Warning("MeinPaket refused the login (marketplace {0}): {1} ({2}) at {3}", marketplaceId, error.Message, error.ExceptionType, error.Caller);
        }
    }
}
