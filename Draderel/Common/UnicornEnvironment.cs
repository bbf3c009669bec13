using System;
using System.IO;

namespace Draderel.Common
{
    public static class UnicornEnvironment
    {
        /// <summary>A new file name in the Unicorn's folder under the system's temp folder, starting with the name given.</summary>
        public static string GenerateUnicornTempFile(string name)
        {
            string folder = Path.Combine(Path.GetTempPath(), "Unicorn");
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name + "_" + Guid.NewGuid().ToString("N"));
        }
    }
}
