using System.Data;

namespace Draderel.Common.Database
{
    public static class SqlDataReaderExtensions
    {
        /// <summary>The row the reader stands on, as a table object.</summary>
        public static T GetTableObject<T>(this IDataRecord reader) where T : TableObject, new()
        {
            var row = new T();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                row.SetColumn(reader.GetName(i), reader.GetValue(i));
            }
            return row;
        }
    }
}
