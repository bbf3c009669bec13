using System;

namespace Draderel.Utils
{
    public static class AppUtils
    {
        /// <summary>The function's value, or none when it throws.</summary>
        public static Option<T> TryCatch<T>(Func<T> function)
        {
            try
            {
                return function();
            }
            catch (Exception)
            {
                return new None<T>();
            }
        }
    }
}
