/*
 * Maps tLieferStatus rows, each a name text with an integer Sprache column, onto typed properties
 * over the WawiTable base. Unlike the other table classes here, it is not sealed.
 */
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.Table
{
    public partial class TLieferStatus : WawiTable
    {
        public override string TableName { get { return "tLieferStatus"; } }

        public int Sprache { get { return GetInt(COL_SPRACHE); } set { SetValue(COL_SPRACHE, value); } }

        public string Name { get { return GetString(COL_NAME); } set { SetValue(COL_NAME, value); } }
        
        protected override void RegisterColumns()
        {
            Columns.Add(COL_ID);
            Columns.Add(COL_SPRACHE);
            Columns.Add(COL_NAME);
        }
    }
}
