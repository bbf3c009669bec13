namespace Draderel.Interface
{
    /// <summary>
    ///     The item of a batch connector's task under the names the MeinPaket and DaWanda connectors read, and its success.
    /// </summary>
    public partial class ResultTask<T>
    {
        /// <summary>The item (<see cref="ResultTask{T, S, E}.Item"/>).</summary>
        public T Value
        {
            get { return Item; }
        }

        /// <summary>The item (<see cref="ResultTask{T, S, E}.Item"/>).</summary>
        public T value
        {
            get { return Item; }
        }

        /// <summary>Reports the item as done.</summary>
        public void SetSuccess()
        {
            OnSuccess("OK");
        }
    }
}
