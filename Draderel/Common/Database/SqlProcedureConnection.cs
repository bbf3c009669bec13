using System;
using System.Collections.Generic;
using System.Linq;

namespace Draderel.Common.Database
{
    /// <summary>The stored procedures of a database (<see cref="DatabaseConnector.SqlConnection"/>).</summary>
    public partial class SqlProcedureConnection
    {
        private readonly DatabaseConnector database;

        internal SqlProcedureConnection(DatabaseConnector database)
        {
            this.database = database;
        }

        /// <summary>Calls the procedure with the parameters and returns the value of its OUT parameter.</summary>
        public object ExecuteScalarProcedure(string name, Dictionary<string, object> parameters, string output)
        {
            TableObject.AssertNoInjection(database, name, output);
            string arguments = string.Join(", ", parameters.Keys.Select(key => "@" + key).Concat(new[] { "@" + output }));
            return database.ExecuteScalar("SET @" + output + " = NULL; CALL " + name + "(" + arguments + "); SELECT @" + output,
                parameters.Select(parameter => new KeyValuePair<string, object>("@" + parameter.Key, parameter.Value)));
        }

        /// <summary>Calls the procedure with the parameters and returns the first value it selects.</summary>
        public T ExecuteScalarProcedure<T>(string name, Dictionary<string, object> parameters)
        {
            TableObject.AssertNoInjection(database, name, name);
            object value = database.ExecuteScalar("CALL " + name + "(" + string.Join(", ", parameters.Keys.Select(key => "@" + key)) + ")",
                parameters.Select(parameter => new KeyValuePair<string, object>("@" + parameter.Key, parameter.Value)));
            return (T)Convert.ChangeType(value, typeof(T));
        }
    }
}
