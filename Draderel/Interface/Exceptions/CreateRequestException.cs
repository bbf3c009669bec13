namespace Draderel.Interface.Exceptions
{
    /// <summary>
    ///     A connector failed in creating items at the marketplace.
    /// </summary>
    public class CreateRequestException : RequestException
    {
        public CreateRequestException()
            : base("Create request failed")
        {
        }
    }
}
