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

        public string Message => message;

        public bool IsWarning { get; }

        public override string ToString()
        {
            return Code == null ? message : Code + ": " + message;
        }
    }
}
