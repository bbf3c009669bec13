using System.Collections.Generic;

namespace Draderel.Common.Database
{
    /// <summary>The procedures that select rows of a table.</summary>
    public partial class SqlProcedureConnection
    {
        /// <summary>Calls the procedure with its one parameter and reads the rows it selects as rows of <typeparamref name="T"/>.</summary>
        public List<T> ReadProcedure<T>(string parameter, object value, string name) where T : TableObject, new()
        {
            TableObject.AssertNoInjection(database, name, parameter);
            return database.ReadRows<T>("CALL " + name + "(@" + parameter + ")", new[] { new KeyValuePair<string, object>("@" + parameter, value) });
        }
    }
}
