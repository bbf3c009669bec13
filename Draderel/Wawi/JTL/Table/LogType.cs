namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    ///     What an entry of Wawi's log (<see cref="TLog"/>, nTyp) is about.
    /// </summary>
    public enum LogType
    {
        Article = 1,
        Customer = 2,
        Order = 3,
    }
}
