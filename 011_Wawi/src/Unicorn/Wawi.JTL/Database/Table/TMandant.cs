/*
 * Maps tMandant client rows, each with a name and a database column exposed as DB, onto typed
 * properties over the WawiTable base.
 */
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.Table
{
    public sealed partial class TMandant : WawiTable
    {
        public override string TableName { get { return "tMandant"; } }

        public string Name { get { return GetString(COL_NAME); } set { SetValue(COL_NAME, value); } }

        /// <summary>
        /// DB uses WAWI_DB, the only column constant in this class without the COL_ prefix.
        /// </summary>
        public string DB { get { return GetString(WAWI_DB); } set { SetValue(WAWI_DB, value); } }

        protected override void RegisterColumns()
        {
            Columns.Add(COL_ID);
            Columns.Add(COL_NAME);
            Columns.Add(WAWI_DB);
            // COL_ADDITIONAL is registered but has no typed property in this class.
            Columns.Add(COL_ADDITIONAL);
        }
    }
}
