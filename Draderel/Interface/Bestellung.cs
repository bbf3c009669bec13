using System;
using System.Collections.Generic;

namespace Draderel.Interface
{
    /// <summary>
    ///     An order placed at a marketplace.
    /// </summary>
    [Serializable]
    public partial class Bestellung : MappingObject
    {
        public string Id
        {
            get { return ShopId; }
            set { ShopId = value; }
        }

        /// <summary>The order's number as the customer sees it.</summary>
        public string BestellNr { get; set; }

        public string BestellNummer
        {
            get { return BestellNr; }
            set { BestellNr = value; }
        }

        /// <summary>Which shop the order came from.</summary>
        public string Shopinfo { get; set; }

        public List<Bestellposition> Bestellposition { get; set; } = new List<Bestellposition>();

        public DateTime Bestelldatum { get; set; }

        public Status BestellStatus { get; set; }

        /// <summary>Whether the order counts in the statistics.</summary>
        public bool Statistic { get; set; }

        public bool Paid { get; set; }

        public bool Send { get; set; }

        public bool Canceled { get; set; }

        public bool Finished { get; set; }

        public Anschrift Lieferanschrift { get; set; }

        /// <summary>The key of the delivery address in the Wawi (tLieferadresse).</summary>
        public long LieferadresseID { get; set; }

        /// <summary>The billing address.</summary>
        public Adresse BillingAddress { get; set; }

        /// <summary>Whether the marketplace ships the order with Amazon Prime; null where it does not say.</summary>
        public bool? AmazonPrime { get; set; }

        /// <summary>The gross price of all the order's articles.</summary>
        public decimal ArtikelGesamtPreisBrutto { get; set; }

        public Anschrift Liefer
        {
            get { return Lieferanschrift; }
            set { Lieferanschrift = value; }
        }
    }
}
