/*
 * Fixed, shared errors for the label run of Torvalia shipments and one other case, each a
 * non-warning ItemError with a letter-prefixed code. A caller reports the instance as it is, and
 * it keeps the members it was built with: its Code and IsWarning can't change, though Message and
 * ErrorItem can be set on the shared instance.
 */
namespace Draderel.Interface.Exceptions
{
    /// <summary>
    ///     The errors of Torvalia's label run, and the rest.
    /// </summary>
    public partial class ItemError
    {
        /// <summary>
        /// The codes run from T-1 to T-15; since they aren't numbers, ValueError.Code reads each of
        /// them as 0, e.g. "T-3" fails long.TryParse.
        /// </summary>
        public static class Torvalia
        {
            public static readonly ItemError BestellungNotFound = new ItemError("T-1", "The order of the shipment was not found in the Wawi", false);
            public static readonly ItemError LabelAlreadyInProcess = new ItemError("T-2", "The label of the shipment is being made", false);
            public static readonly ItemError LieferadresseNotFound = new ItemError("T-3", "The delivery address was not found in the Wawi", false);
            public static readonly ItemError LieferscheinNotFound = new ItemError("T-4", "The delivery note was not found in the Wawi", false);
            public static readonly ItemError LogistikerNotAllowed = new ItemError("T-5", "The carrier is not allowed for the shop", false);
            public static readonly ItemError LogistikerNotFound = new ItemError("T-6", "The carrier of the shipment was not found", false);
            public static readonly ItemError LogistikerNotSupported = new ItemError("T-7", "The carrier is not supported", false);
            /// <summary>
            /// The catch-all for this group, distinct from ErrorMessage.UnknownError by its code
            /// T-8.
            /// </summary>
            public static readonly ItemError UnknownTorvaliaError = new ItemError("T-8", "Unknown error", false);
            public static readonly ItemError VersandArtNotFound = new ItemError("T-9", "The shipping method was not found in the Wawi", false);
            public static readonly ItemError VersandNotFound = new ItemError("T-10", "The shipment was not found in the Wawi", false);
            public static readonly ItemError ParcelNotFound = new ItemError("T-11", "No parcel size is set for the shop", false);
            public static readonly ItemError WrongWorkstation = new ItemError("T-12", "The shipment was exported at another workstation", false);
            public static readonly ItemError VersandAlreadyCancelled = new ItemError("T-13", "The label of the shipment was aborted", false);
            public static readonly ItemError VersandAlreadyPrinted = new ItemError("T-14", "The label of the shipment was printed", false);
            public static readonly ItemError NachnahmeNotSupported = new ItemError("T-15", "Cash on delivery is not supported", false);
        }

        /// <summary>
        /// Errors that fit no other group, coded with an S- prefix.
        /// </summary>
        public static class Sonstiges
        {
            /// <summary>
            /// Also reads as 0 through ValueError.Code, since "S-1" is not a number.
            /// </summary>
            public static readonly ItemError WawiVersionTooNew = new ItemError("S-1", "The Wawi's version is too new", false);
        }
    }
}
