using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     A variation combination (Vako) of an article: one size and colour, say.
    /// </summary>
    [Serializable]
    public class VakoArtikel : ArtikelBase
    {
    }
}
