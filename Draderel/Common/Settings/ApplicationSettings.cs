using System.Net;
using Newtonsoft.Json;

namespace Draderel.Common.Settings
{
    /// <summary>
    ///     Settings of the services: proxy, web request limits, worker checks. Equal when their JSON is.
    /// </summary>
    public class ApplicationSettings
    {
        public bool UseShopBackgroundWorker { get; set; }

        public WebProxy Proxy { get; set; }

        public int Timeout { get; set; } = 600000;

        public int ParallelConnection { get; set; } = 100;

        public bool UseNagleAlgorithm { get; set; }

        public bool Expect100Continue { get; set; }

        public int CheckProcessIntervallInSeconds { get; set; } = 15;

        public bool UseShopInsteadOfTrigger { get; set; }

        public int MarketplacesWithOrderSyncActive { get; set; }

        /// <summary>The weight an article without one is uploaded with.</summary>
        public string dummyWeight { get; set; } = "1";

        public override bool Equals(object obj)
        {
            return obj is ApplicationSettings && obj.ToString() == ToString();
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
