/*
 * Maps the key/value table tOptions, with Key as primary key and Value as its only other column.
 * GetValue reads a single entry.
 */
#define TRACE
using Draderel.Common.Database;
using Draderel.Utils;

#pragma warning disable 1591

namespace Draderel.Wawi.JTL.NewTable
{
	public sealed class TOptions : WawiTable
	{
        #region Schema

        public override string TableName { get { return "tOptions"; } }

        public string Key { get; set; }
		public string Value { get; set; }

        protected override void RegisterColumns( )
        {
			PrimaryKey( Key );
			Equals( Value );
		}

        #endregion // Schema

        #region Query

        /// <summary>
        /// Builds a query over tOptions filtered on Key equal to the argument and projects Value.
        /// It then hands that query to the connector's QuerySingleValue. Because Key is the column
        /// passed to PrimaryKey, the filter aims at one row.
        /// </summary>
        public static string GetValue(DatabaseConnector wawi, string key)
        {
            return wawi
                .QuerySingleValue(
                    From<TOptions>().
                    Where( o => o.Key == key ).Select( o => o.Value )
                );
        }

        #endregion // Query
    }
}
#pragma warning restore 1591
