using System;
using System.Collections.Generic;

namespace Draderel.Interface.Exceptions
{
    /// <summary>
    ///     A request to a connector that failed, with the errors it met and the items they concern.
    /// </summary>
    public abstract class RequestException : Exception
    {
        protected RequestException(string message)
            : base(message)
        {
        }

        /// <summary>Each error with the item, sub-item and item list it concerns (null where none).</summary>
        public List<Tuple<Exception, object, object, object>> Errors { get; } = new List<Tuple<Exception, object, object, object>>();

        public override string Message => base.Message + (Errors.Count == 0 ? string.Empty : ": " + string.Join("; ", Errors.ConvertAll(e => e.Item1.Message)));

        /// <summary>Adds the error on the item, its sub-item and item list, and hands the exception back to be thrown.</summary>
        public RequestException AddError(Exception error, object item, object subItem, object items)
        {
            Errors.Add(Tuple.Create(error, item, subItem, items));
            return this;
        }
    }
}
