/*
 * Refers to a shipment by its id string and nothing else.
 */
using System;

namespace Draderel.Torvalia.shipcloud
{
    public class Shipment
    {
        public String id { get; set; }
    }
}
