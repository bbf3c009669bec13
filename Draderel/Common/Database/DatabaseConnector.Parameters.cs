using System.Collections.Generic;

namespace Draderel.Common.Database
{
    /// <summary>Statements with named parameters (<c>?cPass</c>).</summary>
    public partial class DatabaseConnector
    {
        /// <summary>The parameter of the name, as the statement names it (<c>?name</c>), with the value.</summary>
        public KeyValuePair<string, object> GetParameter(string name, object value)
        {
            return new KeyValuePair<string, object>("?" + name, value);
        }

        /// <summary>Runs the statement with the parameters; the number of rows it touched.</summary>
        public int ExecuteNonQuery(string sql, params KeyValuePair<string, object>[] parameters)
        {
            return Execute(sql, parameters);
        }
    }
}
