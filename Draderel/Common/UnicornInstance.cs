using System;
using Draderel.Utils;

namespace Draderel.Common
{
    /// <summary>
    ///     Which Unicorn installation this is: the machine's name and an id derived from it.
    /// </summary>
    public static class UnicornInstance
    {
        public static string InstanceName => Environment.MachineName;

        public static Guid UnicornInstanceUuid => new Guid(HashUtils.CalculateMd5Hash(InstanceName));
    }
}
