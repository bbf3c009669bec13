using System;

namespace Draderel.Interface
{
    /// <summary>
    /// Keys for order properties, numbered implicitly from 0 in declaration order; inserting a
    /// member shifts later values. Rechnungsnummer's length 65.535 uses a dot as thousands
    /// separator, meaning 65535 characters.
    /// </summary>
    public enum BestellungProperty
    {
        #region Eigenschaften

        /// <summary>
        /// ReadOnly : False
        /// Type : Enum
        /// </summary>
        Status,

        /// <summary>
        /// ReadOnly : False
        /// Type : String
        /// Length : 90
        /// </summary>
        Bestellungsnummer,

        /// <summary>
        /// ReadOnly : False
        /// Type : String
        /// Length : 65.535
        /// </summary>
        Rechnungsnummer,

        /// <summary>
        /// ReadOnly : False
        /// Type : String
        /// Length : 3
        /// </summary>
        Waehrung,

        /// <summary>
        /// ReadOnly : False
        /// Type : String
        /// Length : 20
        /// </summary>
        Zahlungsart,

        /// <summary>
        /// ReadOnly : True
        /// Type : Boolean
        /// </summary>
        ZahlungsartIstLastschrift,

        /// <summary>
        /// ReadOnly : True
        /// Type : Boolean
        /// </summary>
        ZahlungsartIstKreditkarte,

        /// <summary>
        /// ZahlungDaten, like the address, position, remark and voucher keys below, has no type or
        /// length summary.
        /// </summary>
        ZahlungDaten,

        /// <summary>
        /// ReadOnly : True
        /// Type : KostenPlaceholder
        /// </summary>
        Versandkosten,

        /// <summary>
        /// ReadOnly : True
        /// Type : KostenPlaceholder
        /// </summary>
        Gesammtkosten,

        /// <summary>
        /// ReadOnly : False
        /// Type : DateTime
        /// </summary>
        Bestelldatum,

        /// <summary>
        /// ReadOnly : False
        /// Type : DateTime
        /// </summary>
        Lieferdatum,

        #endregion

        #region Adresse

        Kunde,
        Lieferanschrift,

        #endregion

        #region Positionen

        Artikel,

        #endregion

        #region Bemerkungen

        Kundenbemerkung,

        Händlerbemerkung,

        #endregion

        #region Gutscheine

        Gutscheine // Liste übergeben (vorher prüfen gibt es diesen Gutschein oder sprich man validiert :))
        #endregion
    }
}
