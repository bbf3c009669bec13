namespace Draderel.Utils
{
    /// <summary>
    ///     <see cref="Option.Empty"/>: no value, of whatever type is asked for.
    /// </summary>
    public sealed class EmptyOption
    {
        internal EmptyOption()
        {
        }
    }
}
