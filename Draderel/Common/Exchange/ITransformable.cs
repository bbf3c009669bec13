namespace Draderel.Common.Exchange
{
    /// <summary>
    ///     A Wawi row that can be turned into the Unicorn's object of it.
    /// </summary>
    public interface ITransformable<out T>
    {
        T Convert();
    }
}
