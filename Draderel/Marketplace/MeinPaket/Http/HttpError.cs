namespace Draderel.Marketplace.MeinPaket.Http
{
    /// <summary>
    ///     An HTTP error of a MeinPaket request, as the connector reports it (serialized as XML).
    /// </summary>
    public class HttpError
    {
        public string Code { get; set; }

        public string Message { get; set; }

        public LogError LogError { get; set; }
    }
}
