/*
 * Holds the SQL text for reading the Wawi's used languages; the caller supplies the parameters.
 */
using Draderel.Common.Database;

namespace Draderel.Shared.Database
{
    public static partial class DB
    {
        public static partial class Sql
        {
            public static partial class Table
            {
                public static class SpracheUsed
                {
                    /// <summary>The used language of the ISO code @ISO.</summary>
                    public static string FindByIso(DatabaseConnector wawi)
                    {
                        // Returns only the text. The caller binds @ISO, and the connector argument
                        // is not read.
                        return "SELECT * FROM tSpracheUsed WHERE cISO = @ISO";
                    }

                    /// <summary>The Wawi's standard language.</summary>
                    public static string GetStandardId(DatabaseConnector wawi)
                    {
                        // Selects the row flagged with nStandard = 1.
                        return "SELECT * FROM tSpracheUsed WHERE nStandard = 1";
                    }
                }
            }
        }
    }
}
