/*
 * Lists the marketplaces grouped as Torvalia, which is only Shipcloud, and tests membership in
 * that list.
 */
using System.Collections.Generic;

namespace Draderel.Interface
{
    public class Marketplace
    {
        public static List<Marketplaces> Torvalia
        {
            get
            {
                // A new list is built on every read, so changes a caller makes to it never reach
                // later reads.
                return new List<Marketplaces>() {Marketplaces.Shipcloud};
            }
        }

        public static bool IsTorvalia(Marketplaces marketplace)
        {
            return Torvalia.Contains(marketplace);
        }
    }
}
