namespace Draderel.Utils
{
    /// <summary>
    ///     A response that reads itself from the text a server answered.
    /// </summary>
    public interface IResponseReader
    {
        void Read(string response);
    }
}
