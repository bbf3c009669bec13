namespace Draderel.Interface
{
    /// <summary>
    ///     Marks of an article's state of synchronisation.
    /// </summary>
    public enum Artikelflag
    {
        /// <summary>The article is as the shop has it.</summary>
        Is_Synced,

        /// <summary>The EAN addon changed the article: it is sent again.</summary>
        Is_UnicornEAN_Resend,
    }
}
