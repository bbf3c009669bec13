namespace Draderel.Common.Database
{
    public sealed partial class RowColumn
    {
        /// <summary>The value as it is kept, of the column's type as read; null when the row holds none.</summary>
        public object O
        {
            get { return Value; }
            set { Value = value; }
        }
    }
}
