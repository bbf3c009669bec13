namespace Draderel.Interface
{
    /// <summary>
    ///     Whether a task's item was made ready for its connector.
    /// </summary>
    public enum TaskStatus
    {
        Success,
        Error
    }
}
