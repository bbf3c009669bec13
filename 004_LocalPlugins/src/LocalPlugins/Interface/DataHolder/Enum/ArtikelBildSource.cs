/*
 * Which kind of item an article image belongs to: Artikel, Variant or VakoArtikel.
 */
namespace Draderel.Interface
{
    public enum ArtikelBildSource
    {
        Artikel,
        Variant,
        VakoArtikel
    }
}
