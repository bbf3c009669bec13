using System.Collections.Generic;
using Draderel.Interface.Exceptions;

namespace Draderel.Common
{
    /// <summary>
    ///     Errors waiting to be handed to the next connector call instead of its result, to see how the callers cope.
    /// </summary>
    public static class EventInject
    {
        private static readonly List<ItemError> events = new List<ItemError>();

        public static bool HasEvents
        {
            get
            {
                lock (events)
                {
                    return events.Count > 0;
                }
            }
        }

        /// <summary>The waiting errors; they are handed out once.</summary>
        public static List<ItemError> GetEvents()
        {
            lock (events)
            {
                var taken = new List<ItemError>(events);
                events.Clear();
                return taken;
            }
        }
    }
}
