using System;
using System.Collections.Generic;

namespace Draderel.Interface
{
    /// <summary>
    ///     The shipping of an order: its delivery notes and their shipments.
    /// </summary>
    [Serializable]
    public class BestellVersandInfo : BestellungsInfo
    {
        public BestellVersandInfo(Bestellung bestellung)
            : base(bestellung)
        {
        }

        public List<LieferscheinVersandInfo> LieferscheinVersandInfos { get; set; } = new List<LieferscheinVersandInfo>();
    }
}
