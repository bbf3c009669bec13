using System.Collections.Generic;
using Draderel.Interface.Exceptions;

namespace Draderel.Interface
{
    /// <summary>
    ///     A batch connector's item with what to call when it is done, as the batch connectors read it.
    /// </summary>
    public partial class ResultTask<T>
    {
        /// <summary>The item (<see cref="ResultTask{T, S, E}.Item"/>).</summary>
        public T Entity
        {
            get { return Item; }
        }

        /// <summary>Reports the item as failed with the error.</summary>
        public void SetError(ItemError error)
        {
            OnError(new List<ItemError> { error });
        }
    }
}
