/*
 * Declares a catalogue-data connector for codecheck. OnCreate logs a start message and subscribes
 * an empty handler to shop settings changes. HasProduktDatenblatt always returns true, Request and
 * verarbeiteResponse return null, and Apply and SendToWawi do nothing.
 */
using System;
using Newtonsoft.Json;
using System.Security.Cryptography;
using Microsoft.SqlServer.Server;
using Draderel.Common.Database;
using Draderel.Common.Settings;
using Draderel.Interface;
using Fenrolix.Draderel.Shared;
using Map = Draderel.Common.Mapping.Map;

namespace Draderel.Addon.Katalogdaten.codecheck
{
    public class CodecheckConnector : KatalogDatenConnector
    {
        public bool codecheckActive = false;
        /// <summary>
        /// Set when the connector object is constructed; no shown code updates it.
        /// </summary>
        public DateTime codecheckLastCheck = DateTime.Now;

        private string updateIntervall = null;

        override public void OnCreate
            (DatabaseConnector wawi, DatabaseConnector unicorn)
        {
            Log("Codecheck-Addon for Draderel started");
            // The handler body is empty, so a settings change runs no code here.
            listener.OnShopSettingsChanged += delegate (ShopSettings settings)
            {
            };
        }

        private bool HasProduktDatenblatt(DatabaseConnector wawi, Artikel artikel)
        {
            return true;
        }

        private void SendToWawi(DatabaseConnector wawi, Artikel artikel)
        {
        }

        override public void Apply(DatabaseConnector wawi, DatabaseConnector unicorn, Artikel artikel)
        {
        }

        private Artikel verarbeiteResponse(DatabaseConnector wawi, Artikel artikel, CodecheckResponse codecheckResponse)
        {
            return null;
        }
        private CodecheckResponse Request(string ean) { return null; }
    }
}
