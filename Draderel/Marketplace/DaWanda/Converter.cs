using System;
using System.Globalization;

namespace Draderel.Marketplace.DaWanda
{
    /// <summary>
    ///     Reads a date from the text of a database.
    /// </summary>
    public static class Converter
    {
        /// <summary>The date of the text in the database's form ("pg": PostgreSQL's yyyy-MM-dd HH:mm:ss; otherwise any).</summary>
        public static DateTime ToDateTime(string text, string database)
        {
            return database == "pg"
                ? DateTime.ParseExact(text, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
                : DateTime.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
