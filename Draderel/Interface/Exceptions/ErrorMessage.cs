using System.Collections.Generic;
using System.Linq;

namespace Draderel.Interface.Exceptions
{
    /// <summary>
    ///     The errors a marketplace connector reports by name, each with its short code and text.
    /// </summary>
    public class ErrorMessage
    {
        public static readonly ErrorMessage UnknownError = new ErrorMessage("UnknownError", "Unknown error");
        public static readonly ErrorMessage ServerError = new ErrorMessage("ServerError", "The marketplace answered with an error");
        public static readonly ErrorMessage ServerOffline = new ErrorMessage("ServerOffline", "The marketplace did not answer");
        public static readonly ErrorMessage NotFoundInMarketplace = new ErrorMessage("NotFoundInMarketplace", "Not found at the marketplace");
        public static readonly ErrorMessage SetShipping = new ErrorMessage("SetShipping", "The marketplace did not take the shipment");
        public static readonly ErrorMessage ShippingMethodTimeNotSet = new ErrorMessage("ShippingMethodTimeNotSet", "Shipping method or delivery time not set at the marketplace");
        public static readonly ErrorMessage ShopLimit = new ErrorMessage("ShopLimit", "The marketplace's limit of products is reached");

        private static readonly List<ErrorMessage> All = new List<ErrorMessage>
        {
            UnknownError, ServerError, ServerOffline, NotFoundInMarketplace, SetShipping, ShippingMethodTimeNotSet, ShopLimit,
        };

        private ErrorMessage(string code, string text)
        {
            Code = code;
            Text = text;
        }

        public string Code { get; }

        public string Text { get; }

        /// <summary>
        ///     The error the message names by its code or ends with the text of (as <see cref="ItemError.New"/> writes
        ///     it); otherwise an unknown error with the message.
        /// </summary>
        public static ItemError ToItemError(string message)
        {
            ErrorMessage known = All.FirstOrDefault(e => message == e.Code || (message ?? string.Empty).EndsWith(e.Text));
            return known == null ? new ItemError(UnknownError.Code, message, false)
                : new ItemError(known.Code, message == known.Code ? known.Text : message, false);
        }
    }
}
