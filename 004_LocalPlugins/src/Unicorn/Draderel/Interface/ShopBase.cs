/*
 * Identifies a shop by numeric Id, Marketplace and Name. ToString renders, for example, "Main
 * (7,Shipcloud)".
 */
using System;
using Draderel.Utils;

namespace Draderel.Interface
{
    [Serializable]
    public class ShopBase
    {
        public long Id
        {
            get;
            set;
        }

        public Marketplaces Marketplace
        {
            get;
            set;
        }

        public string Name { get; set; }

        public override string ToString()
        {
            return string.Format("{0} ({1},{2})", Name, Id, Marketplace);
        }
    }
}
