using System;
using System.Data;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     Rows read one by one from a query; disposing it closes the reader.
    /// </summary>
    public interface ISqlReader : IDisposable
    {
        IDataReader Reader { get; }
    }
}
