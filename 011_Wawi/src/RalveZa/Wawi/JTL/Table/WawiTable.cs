/*
 * Base for these table classes: rows auto-increment and inserts run no pre-insert step.
 */
using Draderel.Common.Database;
using Draderel.Common.Logging;
using Draderel.Utils;

namespace Draderel.Wawi.JTL.Table
{
    public abstract class WawiTable : TableObject
    {
        public override bool AutoIncrement { get { return true; } }
        public override void PreInsert(DatabaseConnector databaseConnector)
        { }
    }
}
