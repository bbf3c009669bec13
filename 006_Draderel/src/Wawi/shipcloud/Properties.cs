/*
 * Settings for an additional service, holding an amount and currency beside bank account fields;
 * amount is a double here, while DeclaredValue keeps its amount as a decimal.
 */
namespace Draderel.Torvalia.shipcloud
{
    public class Properties
    {
        // https://developers.shipcloud.io/#additional_services-objects

        public double amount { get; set; }
        public string currency { get; set; }
        public string bank_account_holder { get; set; }
        public string bank_name { get; set; }
        public string bank_account_number { get; set; }
        public string bank_code { get; set; }
    }
}
