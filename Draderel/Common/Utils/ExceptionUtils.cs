using System;
using Draderel.Common.Logging;

namespace Draderel.Common.Utils
{
    public static class ExceptionUtils
    {
        /// <summary>
        ///     Runs the action; an exception is logged at the level given and, with <paramref name="rethrow"/>, thrown on.
        /// </summary>
        public static void DoCatched(Action action, bool rethrow = false, Log.LogLevel Log = Logging.Log.LogLevel.Warning)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Logging.Log.Write(Log, e.ToString());
                if (rethrow)
                {
                    throw;
                }
            }
        }
    }
}
