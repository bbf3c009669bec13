namespace Draderel.Marketplace.MeinPaket
{
    /// <summary>
    ///     The HTTP status MeinPaket answered a request with.
    /// </summary>
    public enum HttpStatus
    {
        Unknown = 0,
        OK = 200,
        Created = 201,
        Accepted = 202,
        BadRequest = 400,
        Unauthorized = 401,
        InternalServerError = 500,
    }
}
