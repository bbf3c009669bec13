using System;

namespace Draderel.Interface
{
    /// <summary>
    /// Keys for article properties. Each member's summary gives its value type and, for strings, a
    /// maximum length. Members are numbered implicitly from 0 in declaration order, so inserting
    /// one shifts every later value. Preis and EkNetto use the KostenPlaceholder type rather than a
    /// numeric type, and Lagerbestand is the only Int.
    /// </summary>
    public enum ArtikelProperty
    {
        #region Eigenschaften

        /// <summary>
        /// Tags : -
        /// ReadOnly : False
        /// Type : Boolean
        /// </summary>
        Aktiv,

        /// <summary>
        /// Tags : -
        /// ReadOnly : False
        /// Type : Boolean
        /// </summary>
        Schreibschutz,

        /// <summary>
        /// Tags : -
        /// ReadOnly : False
        /// Type : String
        /// Length : 35
        /// </summary>
        ArtikelNummer,

        /// <summary>
        /// Tags : -
        /// ReadOnly : False
        /// Type : String
        /// Length : 128
        /// </summary>
        Name,

        /// <summary>
        /// Tags : -
        /// ReadOnly : False
        /// Type : KostenPlaceholder
        /// </summary>
        Preis,

        /// <summary>
        /// Tags : -
        /// ReadOnly : False
        /// Type : Int
        /// </summary>
        Lagerbestand,

        /// <summary>
        /// Tags : -
        /// ReadOnly : False
        /// Type : String
        /// Length : 128
        /// </summary>
        Hersteller,

        /// <summary>
        /// Tags : -
        /// ReadOnly : False
        /// Type : String
        /// Length : 128
        /// </summary>
        PortalName,

        /// <summary>
        /// Tags : -
        /// ReadOnly : False
        /// Type : String
        /// Length : 64
        /// </summary>
        PortalId,

        /// <summary>
        /// Tags : -
        /// ReadOnly : False
        /// Type : String
        /// Length : 128
        /// </summary>
        Hinweis,

        /// <summary>
        /// Tags : -
        /// ReadOnly : False
        /// Type : String
        /// Length : 128
        /// </summary>
        Status,

        /// <summary>
        /// Tags : -
        /// ReadOnly : False
        /// Type : String
        /// Length : 128
        /// </summary>
        Message,

        /// <summary>
        /// Tags : -
        /// ReadOnly : False
        /// Type : Boolean
        /// </summary>
        HatDropshippingLieferant,

        /// <summary>
        /// Tags : -
        /// ReadOnly : False
        /// Type : KostenPlaceholder
        /// </summary>
        EkNetto,


        #endregion
    }
}
