using System;
using System.Data;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     One value read from a query's first row (the token store of the Ricardo connector); a connector made without a
    ///     login reads the Unicorn database.
    /// </summary>
    public partial class DatabaseConnector
    {
        private object requestContent;

        /// <summary>
        ///     Runs the query; the reader action reads the first row's value with <see cref="ReadStream{T}"/>; that value,
        ///     or the default where there is no row or it is not a <typeparamref name="T"/>.
        /// </summary>
        public T GetRequestContent<T>(GetRequest request, Action<DatabaseConnector, IDataRecord> read)
        {
            ConnectUnicornIfNone();
            requestContent = null;
            bool first = true;
            Read(request.Sql, null, row =>
            {
                if (first)
                {
                    read(this, row);
                }
                first = false;
            });
            return requestContent is T value ? value : default(T);
        }

        /// <summary>Keeps the value of the column (null for NULL), read and converted, as the request's content.</summary>
        public void ReadStream<T>(IDataRecord reader, int column, Func<int, T> read, Func<T, object> convert)
        {
            requestContent = reader.IsDBNull(column) ? null : convert(read(column));
        }

        /// <summary>The service name the marketplace is told for a shipment without shipping information.</summary>
        public string GetVersandDienstleisterOhneVersandInfoServiceName()
        {
            return "Sonstige";
        }

        private void ConnectUnicornIfNone()
        {
            if (connection == null)
            {
                Connect(new UnicornLogin(), true);
            }
        }
    }
}
