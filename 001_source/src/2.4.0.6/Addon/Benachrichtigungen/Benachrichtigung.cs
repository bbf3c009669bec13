/*
 * Declares the shipping-notification entry point for a shop and its helpers. sendNotifications
 * takes a UShop and its body is empty. Both checks return true, and the lookups return null, so no
 * customer, phone number, sending or order is read. Vorwahlen.GetThem likewise returns null.
 */
using System;
using System.Collections.Generic;
using Draderel.Common.Exchange;
using Draderel.Wawi.JTL;
using Draderel.Wawi.JTL.Table;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Database;
using Draderel.Interface.Drivers;
using Draderel.Interface;
using Draderel.Common.Settings.Access;
using Draderel.Addon.Benachrichtigungen.Carrier;

namespace Draderel.Addon.Benachrichtigungen
{
    public static class Benachrichtigung
    {
        private static UShop shop;

        public static void sendNotifications(UShop ushop)
        {
        }

        /// <summary>
        /// Returns true for every customer, even null, because the argument is never dereferenced.
        /// </summary>
        private static Boolean checkMobil(Kunde kunde)
        {
            return true;
        }

        private static string getMobil(string input, Kunde kunde)
        {
            return null;
        }

        private static Boolean checkEMail(Kunde kunde)
        {
            return true;
        }

        /// <summary>
        /// Returns null for any cutoff date, so a caller iterating the result must guard against
        /// null.
        /// </summary>
        private static List<Sending> GetSendings(DateTime benachrichtigungActiveSince)
        {
            return null;
        }

        private static Kunde GetKunde(DatabaseConnector unicorn, DatabaseConnector wawi, long kBestellung)
        {
            return null;
        }
    }

    public static class Vorwahlen
    {
        public static List<String> GetThem()
        {
            return null;
        }
    }
}
