using System;

namespace Draderel.Interface
{
    [Serializable]
    public class Storno : BestellungsInfo
    {
        public string Bemerkung { get; set; }

        public Storno(Bestellung bestellung)
            : base(bestellung)
        {
        }
    }
}
