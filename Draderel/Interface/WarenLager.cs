/*
 * Carries one Wawi warehouse as plain settable values: its address, contact details, fulfilment
 * flags and five storage-location dimensions. Each dimension has a name, a delimiter, a length and
 * a type. Nothing here checks or links the values.
 */
namespace Draderel.Interface
{
    /// <summary>A warehouse of the Wawi, as its table turns into (<c>TWarenLager.Convert</c>).</summary>
    public class WarenLager
    {
        public string Name { get; set; }

        public string Code { get; set; }

        public string Type { get; set; }

        public string Description { get; set; }

        public string Street1 { get; set; }

        public string Zip { get; set; }

        public string City { get; set; }

        /// <summary>
        /// Country and State are free strings, and no format is enforced on them here.
        /// </summary>
        public string Country { get; set; }

        public string ContactSalutation { get; set; }

        public string ContactName { get; set; }

        public string ContactPhone { get; set; }

        public string ContactFax { get; set; }

        public string ContactEmail { get; set; }

        public string ContactCompanyDepartment { get; set; }

        public string State { get; set; }

        /// <summary>
        /// CompanyID, UserID and ShippingPriority are nullable, so an unset value stays null rather
        /// than 0.
        /// </summary>
        public int? CompanyID { get; set; }

        public int? UserID { get; set; }

        /// <summary>
        /// Both flags are false until set.
        /// </summary>
        public bool IsFulfillmentWarehouse { get; set; }

        public bool IsManagingStorageLocations { get; set; }

        public int? ShippingPriority { get; set; }

        /// <summary>
        /// Dimension1 through Dimension5 repeat the same four members, and only Name and Delimiter
        /// are strings. Length and Type are nullable shorts, so each can be null separately.
        /// </summary>
        public string Dimension1Name { get; set; }

        public string Dimension1Delimiter { get; set; }

        public short? Dimension1Length { get; set; }

        public short? Dimension1Type { get; set; }

        public string Dimension2Name { get; set; }

        public string Dimension2Delimiter { get; set; }

        public short? Dimension2Length { get; set; }

        public short? Dimension2Type { get; set; }

        public string Dimension3Name { get; set; }

        public string Dimension3Delimiter { get; set; }

        public short? Dimension3Length { get; set; }

        public short? Dimension3Type { get; set; }

        public string Dimension4Name { get; set; }

        public string Dimension4Delimiter { get; set; }

        public short? Dimension4Length { get; set; }

        public short? Dimension4Type { get; set; }

        public string Dimension5Name { get; set; }

        public string Dimension5Delimiter { get; set; }

        public short? Dimension5Length { get; set; }

        public short? Dimension5Type { get; set; }
    }
}
