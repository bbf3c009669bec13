using System;
using System.Collections.Generic;

namespace Draderel.Interface
{
    /// <summary>
    ///     An order placed at a marketplace.
    /// </summary>
    [Serializable]
    public class Bestellung : MappingObject
    {
        public string Id
        {
            get { return ShopId; }
            set { ShopId = value; }
        }

        /// <summary>The order's number as the customer sees it.</summary>
        public string BestellNr { get; set; }

        /// <summary>Which shop the order came from.</summary>
        public string Shopinfo { get; set; }

        public List<Bestellposition> Bestellposition { get; set; } = new List<Bestellposition>();
    }
}
