using System;

namespace Draderel.Common.Database.Wawi
{
    /// <summary>The Wawi schema version 1.0, as the Wawi's PHB_VersionInformation names it.</summary>
    public class WawiSchemaVersion100
    {
        public static implicit operator Version(WawiSchemaVersion100 version)
        {
            return new Version(1, 0);
        }
    }
}
