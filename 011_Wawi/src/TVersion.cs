/*
 * Reads the database schema version and checks whether it is recent enough. GetVersion calls the
 * PHB_VersionInformation procedure on the main connection or on a shop's export connection. It
 * parses the returned text into a Version and caches the result in a static dictionary keyed by
 * connection. CheckWawiVersion compares that version against two schema thresholds; between them,
 * it runs an update procedure and reads the version again.
 */
using System;
using System.Collections.Generic;

using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Database.Wawi;

namespace Draderel.Wawi.JTL.Table {
    public sealed class TVersion : WawiTable {

        #region meta

        public override String TableName {
            get {
                return "tversion";
            }
        }
        private String MajorTrackedVersioning {
            get;
            set;
        }
        private String MinorTrackedVersioning {
            get;
            set;
        }
        /// <summary>
        /// Built from the two mapped column strings; Int32.Parse throws when either one is null or
        /// not a whole number.
        /// </summary>
        public Version Version {
            get {
                return new Version(Int32.Parse(MajorTrackedVersioning), Int32.Parse(MinorTrackedVersioning));
            }
        }

        /// <summary>
        /// Accepts a dot or a comma as separator and splits at the first one; for example, 1,5
        /// becomes 1_5 and yields Version(1, 5). With no separator, IndexOf returns -1 and
        /// Substring throws. Input such as 1.2.3 leaves 2_3 as the minor part, which Int32.Parse
        /// rejects.
        /// </summary>
        Version ParseVersion(String input) {
            String tmp = input.Replace('.', '_').Replace(',', '_');
            Int32 firstIndex = tmp.IndexOf('_');
            String versionPartOne = tmp.Substring(0, firstIndex);
            String versionPartTwo = tmp.Substring(firstIndex + 1);
            return new Version(Int32.Parse(versionPartOne), Int32.Parse(versionPartTwo));
        }

        #endregion

        #region Implementation of WawiTable

        protected override void RegisterColumns() {
            Columns =
                    new[]
                            {
                                    new Column {Field = "nVersionMajor", Name = "MajorTrackedVersioning", Property = () => MajorTrackedVersioning},
                                    new Column {Field = "nVersionMinor", Name = "MinorTrackedVersioning", Property = () => MinorTrackedVersioning}
                            };
        }

        #endregion

        #region wawi calls

        /// <summary>
        /// Caches parsed versions per connection. Key 0 holds the value for a null shop; other keys
        /// are export connection ids.
        /// </summary>
        static readonly Dictionary<Int64, Version> versions = new Dictionary<Int64, Version>();

        public static Version GetVersion(DatabaseConnector wawi) {
            //Seit JTL 0.98 gibt es nur noch eine Exportdatenbank.
            return GetVersion(wawi, null);
        }

        public static Version GetVersion(DatabaseConnector wawi, UShop shop) {
            if(shop == null)
                return versions.EnsureGetValue(0L, x => new TVersion().ParseVersion((String)wawi.SqlConnection.ExecuteScalarProcedure("PHB_VersionInformation", new Dictionary<String, Object>(), "VersionInfo")));

            return versions.EnsureGetValue(shop.ExportDatabaseConnection.Id, x => new TVersion().ParseVersion((String)shop
                                                                                                           .ExportDatabaseConnection.SqlConnection.ExecuteScalarProcedure("PHB_VersionInformation", new Dictionary<String, Object>(), "VersionInfo")));
        }

        public static Boolean CheckWawiVersion(DatabaseConnector unicorn, DatabaseConnector wawi) {
            if(GetVersion(wawi) >= new WawiSchemaVersion100()) return true;
            if(GetVersion(wawi) < new WawiSchemaVersion086()) throw new Exception("JTL-Wawi Plugin zu alt"); //das plugin zu alt!

            // Reached only when the version lies between the two thresholds. The update procedure
            // runs on the unicorn connection, and a false result falls through to the exception
            // below.
            Boolean schema = unicorn.SqlConnection.ExecuteScalarProcedure<Boolean>("nUpdateSchema0100", new Dictionary<String, Object>());

            if(schema) {
                //erneut abfragen..
                versions.Remove(0L);
                return GetVersion(wawi) >= new WawiSchemaVersion100();
            }

            throw new Exception("JTL-Wawi Plugin zu alt");
        }

        #endregion

    }
}
