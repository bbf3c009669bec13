/*
 * Declares EAN lookup for articles. The public Finder.FindEan and the internal Pool.GetEan both
 * return null for any input, and Pool.Request returns null without issuing a request. Callers
 * therefore receive a null Artikel.
 */
using System;
using Draderel.Interface;
using Draderel.Common.Database;
using Draderel.Addon.Katalogdaten.codecheck;
using Newtonsoft.Json;

namespace Draderel.Addon.EANVerwaltung
{
    public static class Finder
    {
        public static Artikel FindEan(DatabaseConnector wawi, DatabaseConnector unicorn, DatabaseConnector licence, Common.Database.Unicorn.UShop shop, Artikel artikel)
        {
            return null;
        }
    }

    internal static class Pool
    {
        internal static Artikel GetEan(Artikel artikel)
        {
            return null;
        }

        private static String Request(Artikel artikel)
        {
            return null;
        }
    }
}
