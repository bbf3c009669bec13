using System;

namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     The column types of <see cref="ColumnFlags"/> and <c>Columns[name, type]</c>: the type a column's value is read as,
    ///     the one its table's property casts it to (the unsigned ones are read as signed, as the properties are).
    /// </summary>
    public static class DbUnicorn
    {
        public static readonly Type DB_BIGINT = typeof(long);
        public static readonly Type DB_BINARY = typeof(byte[]);
        public static readonly Type DB_BIT = typeof(bool);
        public static readonly Type DB_DOUBLE = typeof(double);
        public static readonly Type DB_FLOAT = typeof(float);
        public static readonly Type DB_INT = typeof(int);
        public static readonly Type DB_TINYINT = typeof(byte);
        public static readonly Type DB_UNSIGNED_INT = typeof(int);
        public static readonly Type DB_VARCHAR = typeof(string);
    }
}
