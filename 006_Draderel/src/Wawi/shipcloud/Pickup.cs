/*
 * Pickup request that groups one carrier, a pickup date and a list of shipments, each known only
 * by its id.
 */
using System;
using System.Collections.Generic;

namespace Draderel.Torvalia.shipcloud
{
    public class Pickup
    {
        public Carrier carrier { get; set; }
        public DateTime pickup_date { get; set; }
        public List<Shipment> shipments { get; set; }
    }
}
