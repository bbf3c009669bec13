namespace Draderel.Common.Database
{
    /// <summary>
    ///     A value a row keeps for a column (<see cref="TableObject"/>'s GetValue); null when the row holds none, so that
    ///     <c>GetValue&lt;ActionValue&gt;("nAction") ?? ActionValue.None</c> reads.
    /// </summary>
    public sealed class TableValue<T>
    {
        private readonly T value;

        public TableValue(T value)
        {
            this.value = value;
        }

        public static implicit operator T(TableValue<T> tableValue)
        {
            return tableValue == null ? default(T) : tableValue.value;
        }

        public static implicit operator TableValue<T>(T value)
        {
            return new TableValue<T>(value);
        }
    }
}
