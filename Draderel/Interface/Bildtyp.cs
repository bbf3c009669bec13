namespace Draderel.Interface
{
    /// <summary>
    ///     What a picture of an article shows.
    /// </summary>
    public enum Bildtyp
    {
        Angebot,
        BildOhneText,
        Zusatz,
    }
}
