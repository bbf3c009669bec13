using System;

namespace Draderel.Common.Database.Wawi
{
    /// <summary>The Wawi schema version 0.86, as the Wawi's PHB_VersionInformation names it.</summary>
    public class WawiSchemaVersion086
    {
        public static implicit operator Version(WawiSchemaVersion086 version)
        {
            return new Version(0, 86);
        }
    }
}
