using Draderel.Common.Database;

namespace Draderel.Shared.Database
{
    /// <summary>The SQL of the Wawi tables that keep it apart from their classes.</summary>
    public static partial class DB
    {
        public static partial class Sql
        {
            public static partial class Table
            {
                public static class VersandExportVorlage
                {
                    /// <summary>The shipping export template of the name @VorlageName.</summary>
                    public static string IsVorlageNeedToAdd(DatabaseConnector wawi)
                    {
                        return "SELECT * FROM tVersandExportVorlage WHERE cName = @VorlageName";
                    }
                }
            }
        }
    }
}
