using System;
using System.Collections.Generic;

namespace Draderel.Interface.Exceptions
{
    public static class ExceptionExtensions
    {
        /// <summary>The exception as the error list a connector reports.</summary>
        public static List<ItemError> ToErrorList(this Exception exception)
        {
            return new List<ItemError> { new ItemError(exception.GetType().Name, exception.Message, false) };
        }
    }
}
