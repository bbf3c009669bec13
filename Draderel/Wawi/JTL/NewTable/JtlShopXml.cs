using System;
using System.Xml.Serialization;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    ///     The settings of a JTL shop's connection, kept as XML in the Wawi's options (tOptions) under
    ///     <see cref="ConfigPath"/> and the shop's key.
    /// </summary>
    [Serializable]
    public class JtlShopXml
    {
        /// <summary>The path of the options of the shops' connections.</summary>
        public const string ConfigPath = "plugin.connector.shop";

        /// <summary>The shop's key (tShop.kShop).</summary>
        public int ShopId { get; set; }

        /// <summary>The shop's name.</summary>
        public string Name { get; set; }

        /// <summary>The key the shop's connector logs in with.</summary>
        public string APIKey { get; set; }

        /// <summary>The address of the shop's server.</summary>
        public string Server { get; set; }

        /// <summary>The address of the shop's connector.</summary>
        public string ServerWeb { get; set; }

        /// <summary>The login at the shop's connector.</summary>
        public string Username { get; set; }

        /// <summary>The password at the shop's connector.</summary>
        public string Password { get; set; }

        /// <summary>The port of the shop's database; empty for its default.</summary>
        public string MysqlPort { get; set; }

        /// <summary>The port of the shop's SOAP service; empty for its default.</summary>
        public string SoapPort { get; set; }

        /// <summary>How the shop is hosted.</summary>
        public int HostOption { get; set; }

        /// <summary>The address of the shop's pictures; empty for the shop's own.</summary>
        public string ImageUrl { get; set; }

        /// <summary>The Wawi's customer group whose prices the shop shows.</summary>
        public int CustomerGroupId { get; set; }

        /// <summary>The Wawi's currency of the shop.</summary>
        public int CurrencyId { get; set; }

        /// <summary>The Wawi's user that the connection works as.</summary>
        public int BenutzerId { get; set; }

        /// <summary>The shop's row.</summary>
        [XmlIgnore]
        public TShop TShop { get; set; }
    }
}
