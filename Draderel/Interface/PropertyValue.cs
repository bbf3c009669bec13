namespace Draderel.Interface
{
    /// <summary>
    ///     Which part of a Wawi object a change in the Wawi's change cache concerns.
    /// </summary>
    public enum PropertyValue
    {
        Unknown,
        All,
        Bestand,
        Preis,
        Status,
    }
}
