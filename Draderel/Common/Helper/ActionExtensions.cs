using System;

namespace Draderel.Common.Helper
{
    /// <summary>
    ///     <see cref="Helper.ExceptionHandling"/> called on the action.
    /// </summary>
    public static class ActionExtensions
    {
        public static void ExceptionHandling(this Action action, Action<Exception> onException)
        {
            Helper.ExceptionHandling(action, onException);
        }
    }
}
