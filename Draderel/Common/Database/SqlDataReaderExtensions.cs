using System.Data;

namespace Draderel.Common.Database
{
    public static class SqlDataReaderExtensions
    {
        /// <summary>The row the reader stands on, as a table object.</summary>
        public static T GetTableObject<T>(this IDataRecord reader) where T : TableObject, new()
        {
            var row = new T();
            row.SetColumns(reader);
            return row;
        }
    }
}
