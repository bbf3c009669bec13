using System;

namespace Draderel.Interface.Exceptions
{
    /// <summary>
    ///     The marketplace refused because of the shipping settings (shipping class, delivery time).
    /// </summary>
    public class ShippingException : Exception
    {
        public ShippingException(string message)
            : base(message)
        {
        }
    }
}
