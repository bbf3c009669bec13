using System;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace Draderel.Common.Database
{
    /// <summary>The value of one column of a row, read and written as the type the row asks for.</summary>
    public sealed partial class RowColumn
    {
        private object value;
        private IStrongBox box;

        internal RowColumn()
        {
        }

        /// <summary>The value as it is kept; null when the row holds none.</summary>
        internal object Value
        {
            get { return box != null ? box.Value : value; }
            set
            {
                box = null;
                this.value = value is DBNull ? null : value;
            }
        }

        public ref int Int()
        {
            return ref Box<int>().Value;
        }

        public ref string String()
        {
            return ref Box<string>().Value;
        }

        private StrongBox<T> Box<T>()
        {
            var typed = box as StrongBox<T>;
            if (typed == null)
            {
                object current = Value;
                typed = new StrongBox<T>(current == null ? default(T) : (T)Convert.ChangeType(current, typeof(T), CultureInfo.InvariantCulture));
                box = typed;
            }
            return typed;
        }
    }
}
