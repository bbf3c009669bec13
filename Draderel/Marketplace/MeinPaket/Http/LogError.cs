namespace Draderel.Marketplace.MeinPaket.Http
{
    /// <summary>
    ///     Where and how a MeinPaket request failed.
    /// </summary>
    public class LogError
    {
        public string Caller { get; set; }

        public string ExceptionType { get; set; }

        public string Message { get; set; }

        public string StackTrace { get; set; }
    }
}
