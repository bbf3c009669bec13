namespace Draderel.Interface.Exceptions
{
    /// <summary>
    ///     A connector failed in deleting items at the marketplace.
    /// </summary>
    public class DeleteRequestException : RequestException
    {
        public DeleteRequestException()
            : base("Delete request failed")
        {
        }
    }
}
