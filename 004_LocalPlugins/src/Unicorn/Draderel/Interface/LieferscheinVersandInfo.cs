using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Draderel.Interface.Exceptions;
using Draderel.Utils;

namespace Draderel.Interface
{
    public partial class LieferscheinVersandInfo : MappingObject
    {
        public string Hinweis;
        public string LieferscheinNr;
        public long Id;
        public long Bestellung;
        public string IdentCode;

        public List<Artikel> Artikel
        {
            get;
            private set;
        }

        public List<VersandInfo> VersandInfos
        {
            get;
            private set;
        }

        /// <summary>
        /// Wenn die Mail in den Versand gegeben wurde beim Kunden
        /// </summary>
        public DateTime? MailVersand;

        /// <summary>
        /// Wenn der Lieferschein erstellt wurde (Lieferschein/Versanddaten/Sendungen anlegen)
        /// </summary>
        public DateTime? Erstellt;

        /// <summary>
        /// Der Zeitpunkt, wann der Lieferschein gedruckt war (bei Fulfillment relevant)
        /// </summary>
        public DateTime? Gedruckt;
    
        public bool IstFulfillment;

        public int LieferantenBestellung;

        /// <summary>
        /// Both lists start empty so callers can add without null checks; the private setters mean
        /// they are never replaced from outside this class.
        /// </summary>
        public LieferscheinVersandInfo()
            : base()
        {
            Artikel = new List<Artikel>();
            VersandInfos = new List<VersandInfo>();
        }

        /// <summary>
        /// Works on the argument's VersandInfos, not this instance's. Returns the first entry whose
        /// TrackingUrl has content, or null when the list is empty or no entry has one.
        /// </summary>
        public VersandInfo GetSomeVersandInfo(LieferscheinVersandInfo lieferscheinVersandInfo)
        {
            foreach (var item in lieferscheinVersandInfo.VersandInfos)
            {
                if (TextUtils.HasContent(item.TrackingUrl, false))
                {
                    return item;
                }
            }
            return null;
        }
    }
}
