using System.Collections.Generic;
using Draderel.Interface.Exceptions;

namespace Draderel.Interface
{
    /// <summary>
    ///     A task as MeinPaket's notification requests read it: its item, as read and as the answer changes it, whether
    ///     the marketplace took it, and what it reported.
    /// </summary>
    public partial class ResultTask<T>
    {
        /// <summary>The item (<see cref="ResultTask{T, S, E}.Item"/>) as it was read.</summary>
        public T TaskItem => Item;

        /// <summary>The item (<see cref="ResultTask{T, S, E}.Item"/>), to take what the answer says of it.</summary>
        public T Payload => Item;

        /// <summary>Whether the marketplace took the item.</summary>
        public bool Success { get; set; }

        /// <summary>The errors the marketplace reported for the item.</summary>
        public List<ItemError> Errors { get; } = new List<ItemError>();
    }
}
