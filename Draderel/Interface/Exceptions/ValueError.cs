namespace Draderel.Interface.Exceptions
{
    /// <summary>
    ///     An error the marketplace reported on a value it was sent, with its number at the marketplace.
    /// </summary>
    public interface ValueError
    {
        /// <summary>The marketplace's number of the error (0 when it gave none).</summary>
        long Code { get; }
    }
}
