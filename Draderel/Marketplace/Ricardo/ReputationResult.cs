using System.Collections.Generic;

namespace Draderel.Marketplace.Ricardo
{
    /// <summary>
    ///     Whether each order asked about can be rated.
    /// </summary>
    public class ReputationResult
    {
        public Dictionary<string, ReputationCheckResult> Result { get; set; } = new Dictionary<string, ReputationCheckResult>();
    }
}
