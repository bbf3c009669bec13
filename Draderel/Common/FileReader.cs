using System.IO;

namespace Draderel.Common
{
    /// <summary>
    ///     Reads a text file line by line.
    /// </summary>
    public class FileReader
    {
        public FileReader(string path)
        {
            Reader = new StreamReader(path);
        }

        public StreamReader Reader { get; }

        public void Close()
        {
            Reader.Close();
        }
    }
}
