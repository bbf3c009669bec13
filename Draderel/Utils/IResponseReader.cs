using System;

namespace Draderel.Utils
{
    /// <summary>
    ///     A response that reads itself from the text a server answered to the url, or takes the error the request ended in.
    /// </summary>
    public interface IResponseReader
    {
        bool Read(string url, string response);

        bool Error(string url, Exception e);
    }
}
