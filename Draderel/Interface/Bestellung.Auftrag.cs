using Draderel.Shopsystem;

namespace Draderel.Interface
{
    /// <summary>
    ///     The order as the Wawi takes it in: where it came from, the customer, the addresses, payment and shipping costs.
    /// </summary>
    public partial class Bestellung
    {
        public EKindOfShop KindOfShop { get; set; }

        /// <summary>The order's number at the marketplace.</summary>
        public string ExterneBestellnummer { get; set; }

        /// <summary>The customer at the marketplace (e-mail).</summary>
        public string Externkunde { get; set; }

        public string KundeIdExtern { get; set; }

        /// <summary>The billing address.</summary>
        public Adresse Addresse { get; set; }

        public Adresse Lieferadresse { get; set; }

        public Kundengruppe KundenGruppe { get; set; }

        public EZahlungsart Zahlungsart_Flags { get; set; }

        public decimal Versandkosten { get; set; }

        /// <summary>The discount of the payment, in percent.</summary>
        public decimal Zahlungsabschlagpercent { get; set; }

        public decimal Zahlungsabschlagabsolut { get; set; }
    }
}
