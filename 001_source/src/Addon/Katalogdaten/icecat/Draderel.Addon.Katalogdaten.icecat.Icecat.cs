/*
 * Declares a KatalogDatenConnector subclass whose OnCreate and Apply overrides have empty bodies,
 * so calling them changes no state. Its private helpers return fixed values (true or null), and no
 * member here calls them.
 */
namespace Draderel.Addon.Katalogdaten.icecat
{
    using System;
    using System.Web;
    using System.Collections.Generic;
    using komBAS.Common.Text;

    using Draderel.Addon.Katalogdaten;
    using Draderel.Common.Database;
    using Draderel.Interface;

    using ActiveUp.Net.Mail;

    public class IcecatConnector : KatalogDatenConnector
    {
        // Fields
        private string fullUsername;
        /// <summary>
        /// No member here assigns fullUsername or fullPassword, so both stay null.
        /// </summary>
        private string fullPassword;
        private string preferedLanguage;
        private string updateIntervall;
        /// <summary>
        /// No member here assigns the four public flags or icecatLastCheck, so they start at false
        /// and DateTime.MinValue.
        /// </summary>
        public bool icecatActive;
        public bool icecatActiveDescription;
        public bool icecatActiveAttribute;
        public bool icecatActivePicture;
        public DateTime icecatLastCheck;

        // Methods
        public override void OnCreate(DatabaseConnector wawi, DatabaseConnector unicorn)
        {
        }

        public override void Apply(DatabaseConnector wawi, DatabaseConnector unicorn, Artikel artikel)
        {
        }

        /// <summary>
        /// Returns true for any wawi and artikel, including null, without reading either.
        /// </summary>
        private bool hasProduktDatenblatt(DatabaseConnector wawi, Artikel artikel)
        {
            return true;
        }

        private void SendToWawi(DatabaseConnector wawi, Artikel artikel)
        {
        }

        /// <summary>
        /// Returns null for every uri, so a caller must handle a null byte array.
        /// </summary>
        private byte[] DownloadRemoteImageFile(string uri)
        {
            return null;
        }

        private Artikel VerarbeiteResponse(DatabaseConnector wawi, Artikel artikel, IcecatResponse icecatResponse)
        {
            return null;
        }

        /// <summary>
        /// Ignores uri and the credentials and returns null.
        /// </summary>
        private string HttpGet(string uri, string username, string password)
        {
            return null;
        }

        /// <summary>
        /// Returns null regardless of what the parameters dictionary holds.
        /// </summary>
        private IcecatResponse Request(Dictionary<string, Object> parameters)
        {
            return null;
        }
    }
}
