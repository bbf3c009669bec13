namespace Draderel.Interface
{
    /// <summary>
    /// This value is passed to GetBestellungen when reading orders.
    /// </summary>
    public enum Bestellstate
    {
        Open,
        Editable
    }

    public enum Status
    {
        /// <summary>
        /// Kunde hat die Bestellung gerade beim Portal abgeschickt
        /// </summary>
        Eingegangen,

        /// <summary>
        /// Bestellung freigegeben, dies trifft besonders auf Ricardo zu. Der Status bedeutet das selbe wie Rechnung geschickt, falls dies nicht geht bevorzuge In Bearbeitung.
        /// </summary>
        EingegangenUndFreigegeben,

        /// <summary>
        /// Standardmäßige Bestellung hat die Zahlung abgeschlossen
        /// </summary>
        InBearbeitung,

        /// <summary>
        /// Bestellung wurde abgeschickt
        /// </summary>
        Versandt,

        /// <summary>
        /// Bezahlung wurde an Händler ausgezahlt
        /// </summary>
        Ausbezahlt,

        /// <summary>
        /// Bezahlten Bestellung wurde storniert
        /// </summary>
        Storniert,

        /// <summary>
        /// Paid takes value 6, after Storniert, and has no summary of its own.
        /// </summary>
        Paid,
    }
}
