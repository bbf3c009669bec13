/*
 * Defines the XmlSerializer shape of an orders query response. A queryResponse root holds repeated
 * order elements. Each order keeps its dates as raw strings, next to prices, delivery method,
 * contact data, delivery and billing addresses, order entries and a consignment. GetBestellungen
 * takes database connectors, a shop, language and feature lists, shop settings and a noMapping
 * flag that defaults to false.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logger;
using Draderel.Common.Settings;
using Draderel.Common.Utils;
using Draderel.Interface;
using Draderel.Interface.Kontakte;
using Draderel.Interface.Lieferadresse;
using Draderel.Marketplace.Models;
using Draderel.Marketplace.Properties;

namespace Draderel.Marketplace.MeinPaket.Comunication
{
    [XmlRoot(ElementName = "queryResponse", Namespace = "http://www.meinpaket.de/xsd/dietmar/1.0/orders")]
    public class OrdersResponse
    {
        /// <summary>
        /// Each item is an Order read from an order element directly under queryResponse, with no
        /// wrapping element around the list.
        /// </summary>
        [XmlElement(ElementName = "order")]
        public List<Order> GetRequestStatuses { get; set; }

        public List<Bestellung> GetBestellungen(DatabaseConnector unicorn, UShop shop, DatabaseConnector wawi, List<Sprache> supportedLanguages, List<Features> supportedFeatures, ShopSettings shopSettings, bool noMapping = false)
        {
            return null;
        }
    }

    public class Order
    {
        [XmlElement(ElementName = "orderId")]
        public string OrderId { get; set; }

        /// <summary>
        /// Kept as the raw text from the XML; the serializer does not turn it into a date.
        /// </summary>
        [XmlElement(ElementName = "orderDate")]
        public string OrderDate { get; set; }

        /// <summary>
        /// As a get-only property, XmlSerializer neither reads it from the XML nor writes it back.
        /// </summary>
        public DateTime? OrderDateParsed { get { return null; } }

        [XmlElement(ElementName = "lastModificationDate")]
        public string LastModificationDate { get; set; }

        public DateTime? LastModificationDateParsed { get { return null; } }

        [XmlElement(ElementName = "totalPrice")]
        public Price TotalPrice { get; set; }

        [XmlElement(ElementName = "totalDeliveryCosts")]
        public Price TotalDeliveryCosts { get; set; }

        [XmlElement(ElementName = "deliveryMethod")]
        public string DeliveryMethod { get; set; }

        [XmlElement(ElementName = "contactData")]
        public ContactData ContactData { get; set; }

        [XmlElement(ElementName = "deliveryAddress")]
        public Address DeliveryAddress { get; set; }

        [XmlElement(ElementName = "billingAddress")]
        public Address BillingAddress { get; set; }

        /// <summary>
        /// Holds one OrderEntry per repeated orderEntry element inside the order.
        /// </summary>
        [XmlElement(ElementName = "orderEntry")]
        public List<OrderEntry> OrderEntries { get; set; }

        [XmlElement(ElementName = "consignment")]
        public OrderConsignment Consignment { get; set; }
    }

    /// <summary>
    /// Customer id, email and phone number taken from the order's contactData element; any of them
    /// is null when its element is absent.
    /// </summary>
    public class ContactData
    {
        [XmlElement(ElementName = "customerId")]
        public string CustomerId { get; set; }

        [XmlElement(ElementName = "email")]
        public string Email { get; set; }

        [XmlElement(ElementName = "phoneNumber")]
        public string PhoneNumber { get; set; }

        public Kunde ToAnschrift(Kunde kunde) { return null; }
    }

    /// <summary>
    /// Used for both the deliveryAddress and the billingAddress element, so both are read with the
    /// same field set, including packstationId.
    /// </summary>
    public class Address
    {
        /// <summary>
        /// Any element missing from the XML leaves its property null rather than empty.
        /// </summary>
        [XmlElement(ElementName = "customerId")]
        public string CustomerId { get; set; }

        [XmlElement(ElementName = "packstationId")]
        public string PackstationId { get; set; }

        [XmlElement(ElementName = "salutation")]
        public string Salutation { get; set; }

        [XmlElement(ElementName = "firstName")]
        public string FirstName { get; set; }

        [XmlElement(ElementName = "lastName")]
        public string LastName { get; set; }

        /// <summary>
        /// The C# name is Titel, while the XML element it maps to is title.
        /// </summary>
        [XmlElement(ElementName = "title")]
        public string Titel { get; set; }

        [XmlElement(ElementName = "company")]
        public string Company { get; set; }

        [XmlElement(ElementName = "street")]
        public string Street { get; set; }

        [XmlElement(ElementName = "houseNumber")]
        public string HouseNumber { get; set; }

        [XmlElement(ElementName = "addressAddition")]
        public string AddressAddition { get; set; }

        [XmlElement(ElementName = "zipCode")]
        public string ZipCode { get; set; }

        [XmlElement(ElementName = "city")]
        public string City { get; set; }

        [XmlElement(ElementName = "country")]
        public string Country { get; set; }
    }
}
