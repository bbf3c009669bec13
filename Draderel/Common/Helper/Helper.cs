using System;

namespace Draderel.Common.Helper
{
    /// <summary>
    ///     Runs an action and hands a fault in it to the handler instead of throwing it.
    /// </summary>
    public static class Helper
    {
        public static void ExceptionHandling(Action action, Action<Exception> onException)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                onException(e);
            }
        }
    }
}
