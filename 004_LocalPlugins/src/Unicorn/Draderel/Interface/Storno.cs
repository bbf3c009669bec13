/*
 * Cancellation record for a Bestellung that adds only a Bemerkung string to BestellungsInfo.
 */
using System;

namespace Draderel.Interface
{
    [Serializable]
    public partial class Storno : BestellungsInfo
    {
        public string Bemerkung { get; set; }

        public Storno(Bestellung bestellung)
            : base(bestellung)
        {
        }
    }
}
