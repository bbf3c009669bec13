using System;

namespace Draderel.Interface.Exceptions
{
    /// <summary>
    ///     An error on one item (article, picture, order, …) reported back by a connector or a check. The nested classes hold the known errors.
    /// </summary>
    [Serializable]
    public partial class ItemError
    {
        public string message;
        public object param1;
        public object param2;

        public ItemError()
        {
        }

        public ItemError(string message)
            : this(null, message, false)
        {
        }

        public ItemError(string message, bool isWarning)
            : this(null, message, isWarning)
        {
        }

        public ItemError(string message, Exception exception)
            : this(null, message + ": " + exception.Message, false)
        {
            param1 = exception;
        }

        public ItemError(string code, string message, bool isWarning)
        {
            Code = code;
            this.message = message;
            IsWarning = isWarning;
        }

        public string Code { get; }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        /// <summary>Which fields of the item the error concerns, as the connector names them.</summary>
        public string Fields { get; set; }

        public bool IsWarning { get; set; }

        /// <summary>What went wrong, in the words of the marketplace (the <see cref="Message"/>).</summary>
        public string Description
        {
            get { return message; }
            set { message = value; }
        }

        /// <summary>The field of the item the error concerns.</summary>
        public Field ErrorField { get; set; }

        public Type ErrorType { get; set; }

        /// <summary>The value of the field that was refused.</summary>
        public string ErrorValue { get; set; }

        /// <summary>How many the error concerns.</summary>
        public int Count { get; set; }

        /// <summary>The fields of an item an error can concern.</summary>
        public enum Field
        {
            None,
            ItemLimit,
        }

        /// <summary>The kinds of error.</summary>
        public enum Type
        {
            None,
        }

        public override string ToString()
        {
            return Code == null ? message : Code + ": " + message;
        }
    }
}
