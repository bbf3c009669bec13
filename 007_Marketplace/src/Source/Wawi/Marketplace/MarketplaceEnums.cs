/*
 * Shared marketplace enums for order-confirmation mode, category/article purge order and upload
 * operation kinds.
 */
namespace Draderel.Marketplace
{
    public enum OrderBestätigung
    {
        LagerbestandVerfuegbar = 0,
        BeiVersand = 1,
        ManuellDurchHändler = 2,
        /// <summary>
        /// Alias with the value 2. For that value, Enum.ToString may return either name.
        /// </summary>
        admin = ManuellDurchHändler
    }

    public enum PurgeOrder
    {
        KategorieArtikel = 0,
        ArtikelKategorie = 1
    }

    public enum UploadType
    {
        Add = 0,
        Set = 1,
        Del = 2,
        SetQuick = 3,
        /// <summary>
        /// Implicit values continue after SetQuick = 3, so ADD_ARTIKEL is 4 and UPDATE is 10.
        /// </summary>
        ADD_ARTIKEL,
        UPDATE_ARTIKEL,
        Delete,
        ProdErstellen,
        ProdAktualisieren,
        NEW,
        UPDATE
    }
}
