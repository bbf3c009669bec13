namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    ///     What happened, in an entry of Wawi's log (<see cref="TLog"/>, nVorgang).
    /// </summary>
    public enum LogAction
    {
        Created = 1,
        Changed = 2,
    }
}
