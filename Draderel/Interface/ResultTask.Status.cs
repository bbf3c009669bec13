namespace Draderel.Interface
{
    /// <summary>
    ///     A task as Hood's and Rakuten's requests read it: its item (as result and argument), and whether the item was
    ///     made ready.
    /// </summary>
    public partial class ResultTask<T>
    {
        /// <summary>The item (<see cref="ResultTask{T, S, E}.Item"/>).</summary>
        public T Result => Item;

        /// <summary>The arguments of the task: its item.</summary>
        public T[] Arguments => new[] { Item };

        /// <summary>Whether the item was made ready; <see cref="TaskStatus.Success"/> unless who made it says otherwise.</summary>
        public TaskStatus Status { get; set; } = TaskStatus.Success;

        /// <summary>Why the item is not ready.</summary>
        public string StatusMessage { get; set; }
    }
}
