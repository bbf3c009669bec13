namespace Draderel.Interface.Exceptions
{
    /// <summary>
    ///     A connector failed in updating items at the marketplace.
    /// </summary>
    public class UpdateRequestException : RequestException
    {
        public UpdateRequestException()
            : base("Update request failed")
        {
        }
    }
}
