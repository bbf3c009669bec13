/*
 * Sort orders: manual, by popularity, price, name or article, either ascending or descending, and
 * by creation descending.
 */
namespace Draderel.Interface
{
    public enum Sortierung
    {
        Manuell,
        Beliebtheit,
        PreisAufsteigend,
        PreisAbsteigend,
        NameAufsteigend,
        NameAbsteigend,
        ErstellungAbsteigend,
        ArtikelAufsteigend,
        Artikelabsteigend
    }
}
