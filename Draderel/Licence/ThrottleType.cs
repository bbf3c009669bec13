namespace Draderel.Licence
{
    /// <summary>
    ///     What a task executor does with the tasks beyond a lowered worker count: let them finish, or interrupt them.
    /// </summary>
    public enum ThrottleType
    {
        Wait = 0,
        Interrupt = 1,
    }
}
