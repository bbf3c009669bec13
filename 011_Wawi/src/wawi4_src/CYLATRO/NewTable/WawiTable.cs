/*
 * Base for these table classes: it sets AutoIncrement and, before an insert with a key name,
 * passes the table and key names to AssertNoInjection.
 */
using Draderel.Common.Database;
using Draderel.Shared.Utilities;

namespace Draderel.Wawi.JTL.NewTable;

public abstract class WawiTable : TableObject
{
  public override bool AutoIncrement => true;

  public override void PreInsert(DatabaseConnector databaseConnector)
  {
    if (this.KeyName != null)
      TableObject.AssertNoInjection(databaseConnector, this.TableName, this.KeyName);
  }
}
