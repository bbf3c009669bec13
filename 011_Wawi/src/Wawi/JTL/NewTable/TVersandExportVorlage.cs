/*
 * Maps the VersandExportVorlage table and manages one template row named "!Draderel".
 * IsVorlageNeedToAdd reads that row by name and reports whether it is absent. AddVorlage inserts a
 * row with that name plus fixed content, file name, path and option values. AddVorlage does not
 * check for an existing row itself, so callers that want only one such row should call
 * IsVorlageNeedToAdd first.
 */
namespace Draderel.Wawi.JTL.NewTable
{
    using System;

    using Draderel.WawiJtlDb.JTL; // typedef

    using Draderel.Common.Logging;

    using Draderel.Interface;
    using Draderel.Utils;

    using Draderel.Shared.Database;
    using Draderel.Shared.Configuration;

    using Draderel.Contract.Global;

    using Draderel.Common.Database;

    /// <summary>
    /// https://www.jtl-software.de/forum/showthread.php?tid=2935
    /// </summary>
    public sealed class TVersandExportVorlage : WawiTable
    {
        public override string TableName { get { return typedef.TableName.VersandExportVorlage; } }

        public string Name { get; set; }
        public string ContentXml { get; set; }
        public string FilenameTemplate { get; set; }
        public int ExistingFileAction { get; set; }
        public int AdressExportVorlage { get; set; }
        public bool Expertenmodus { get; set; }
        public string PathTemplate { get; set; }

        protected override void RegisterColumns() {
            RegisterColumn(typedef.TVersandExportVorlage.Name, typeof(string));
            RegisterColumn(typedef.TVersandExportVorlage.ContentXml, typeof(string));
            RegisterColumn(typedef.TVersandExportVorlage.FilenameTemplate, typeof(string));
            RegisterColumn(typedef.TVersandExportVorlage.ExistingFileAction, typeof(int));
            RegisterColumn(typedef.TVersandExportVorlage.AdressExportVorlage, typeof(int));
            RegisterColumn(typedef.TVersandExportVorlage.Expertenmodus, typeof(bool));
            RegisterColumn(typedef.TVersandExportVorlage.PathTemplate, typeof(string));
        }

        /// <summary>
        /// Passes the template name to the query as parameter VorlageName. A null read result means
        /// no row matched, which gives true.
        /// </summary>
        public static bool IsVorlageNeedToAdd(DatabaseConnector wawi)
        {
            var vorlage = wawi.Read<TVersandExportVorlage>(
                DB.Sql.Table.VersandExportVorlage.IsVorlageNeedToAdd(wawi),
                new {
                    VorlageName = "!Draderel"
                });// Load if not already in database!
            return vorlage == null;
        }
        public static long AddVorlage(DatabaseConnector wawi)
        {
            // This name must stay equal to the one IsVorlageNeedToAdd searches for, or that check
            // will keep reporting the row as missing.
            var insert = new TVersandExportVorlage()
            {
                Name = "!Draderel",
                ContentXml = @"<?xml version=""1.0"" encoding=""UTF-8""?><Draderel Version=""0.1""></Draderel>",
                FilenameTemplate = "export.xml",
                ExistingFileAction = 2,
                AdressExportVorlage = 100,
                Expertenmodus = true,
                PathTemplate = @"C:\Users\Server\etc\share\bridge\trunk\internal\php_serialization_readonly"
            };
            // Inserts through InsertView under the name VersandExportVorlage and returns the long
            // value that call yields.
            return wawi.InsertView("VersandExportVorlage", insert);
        }
    }
    
}
