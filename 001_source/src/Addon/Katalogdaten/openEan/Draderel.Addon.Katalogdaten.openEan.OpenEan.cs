/*
 * Defines response and product shapes plus a KatalogDatenConnector subclass. OpenEanResponseEan
 * has private setters and a constructor that assigns nothing, so its Success and Result stay at
 * their defaults. OpenEanResponse has public setters, so callers can fill it after either
 * constructor. The connector's overrides have empty bodies, and its private helpers return fixed
 * values.
 */
namespace Draderel.Addon.Katalogdaten.openEan
{
    using System;
    using System.Collections.Generic;

    using Draderel.Addon.Katalogdaten;
    using Draderel.Common.Database;
    using Draderel.Interface;

    public class OpenEanResponseEan
    {
        // Properties
        public SuccessValue Success { get; private set; }
        /// <summary>
        /// Only code inside this class can set Result, and the constructor does not, so it is null
        /// in every instance.
        /// </summary>
        public OpenEanProduct Result { get; private set; }

        // Methods
        public OpenEanResponseEan(string response)
        {
        }
    }

    public class OpenEanResponse
    {
        // Properties
        public SuccessValue Success { get; set; }
        public OpenEanProduct Result { get; set; }

        // Methods
        public OpenEanResponse()
        {
        }

        /// <summary>
        /// Ignores the response string; both properties keep their defaults until set through their
        /// public setters.
        /// </summary>
        public OpenEanResponse(string response)
        {
        }
    }

    public class OpenEanProduct
    {
        // Properties
        public string EAN { get; set; }
        public string Name { get; set; }
        public string Detailname { get; set; }
        public string Hersteller { get; set; }
        public string Kategorie { get; set; }
        public string SubKategorie { get; set; }
        public string Beschreibung { get; set; }
        public string ASIN { get; set; }

        /// <summary>
        /// Has no initializer, so Attribute is null until assigned, and a caller must create the
        /// list before adding items.
        /// </summary>
        public List<string> Attribute { get; set; }
    }

    public class OpenEanConnector : KatalogDatenConnector
    {
        // Fields
        public bool openEanActive;
        public DateTime openEanLastCheck;
        private string updateIntervall;
        /// <summary>
        /// Private and never assigned here, so DEBUG is always false.
        /// </summary>
        private bool DEBUG;

        // Methods
        public override void OnCreate(DatabaseConnector wawi, DatabaseConnector unicorn)
        {
        }

        public override void Apply(DatabaseConnector wawi, DatabaseConnector unicorn, Artikel artikel)
        {
        }

        /// <summary>
        /// Returns null for any input and leaves artikel unchanged.
        /// </summary>
        private Artikel verarbeiteResponse(DatabaseConnector wawi, Artikel artikel, OpenEanResponse openEanResponse)
        {
            return null;
        }

        private void SendToWawi(DatabaseConnector wawi, Artikel artikel)
        {
        }

        /// <summary>
        /// Returns true for every article, including null.
        /// </summary>
        private bool HasProduktDatenblatt(DatabaseConnector wawi, Artikel artikel)
        {
            return true;
        }

        private OpenEanResponse Request(string ean)
        {
            return null;
        }

        /// <summary>
        /// Takes a string parameter named artikel and returns null without using it.
        /// </summary>
        private OpenEanResponseEan RequestEan(string artikel)
        {
            return null;
        }
    }
}
