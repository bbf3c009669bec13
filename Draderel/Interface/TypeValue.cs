namespace Draderel.Interface
{
    /// <summary>
    ///     What kind of Wawi object a change in the Wawi's change cache concerns.
    /// </summary>
    public enum TypeValue
    {
        Unknown,
        Artikel,
        Kategorie,
        Bestellung,
        Versand,
    }
}
