using System.Collections.Generic;

namespace Draderel.Common.Threading
{
    /// <summary>
    ///     The services (marketplace connectors and the like) this process has created.
    /// </summary>
    public static class MainService
    {
        private static readonly List<object> services = new List<object>();

        public static void AddService(object service)
        {
            lock (services)
            {
                services.Add(service);
            }
        }
    }
}
