using System;

namespace Draderel.Common.Database
{
    /// <summary>A column as a table registers it in <see cref="TableObject.ColumnFlags"/>: its name, type, size, whether it is a key.</summary>
    public class ColumnFlags
    {
        /// <param name="type">The type its values are read as (<see cref="Unicorn.DbUnicorn"/>).</param>
        /// <param name="flags">Further flags of the column; none are read.</param>
        public ColumnFlags(string name, Type type, int size, bool key, int flags)
        {
            Name = name;
            Type = type;
            Size = size;
            Key = key;
        }

        public string Name { get; }

        public Type Type { get; }

        public int Size { get; }

        public bool Key { get; }
    }
}
