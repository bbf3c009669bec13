/*
 * Runs a MySQL command as soon as it is built; disposing closes the reader first, then the
 * command, releasing both.
 */
using System.Data;
using MySql.Data.MySqlClient;

namespace Draderel.Common.Database
{
    internal sealed class SqlReader : ISqlReader
    {
        private readonly MySqlCommand command;

        public SqlReader(MySqlCommand command)
        {
            this.command = command;
            Reader = command.ExecuteReader();
        }

        public IDataReader Reader { get; }

        public void Dispose()
        {
            Reader.Dispose();
            command.Dispose();
        }
    }
}
