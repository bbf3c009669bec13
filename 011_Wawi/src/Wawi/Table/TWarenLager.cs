namespace Draderel.Wawi.JTL.Table
{
    using System;
    using System.Linq.Expressions;
    using Draderel.Common.Exchange;
    using Draderel.Interface;

    /// <summary>
    /// Row of the warehouse table: each settable property holds one column value, RegisterColumns
    /// pairs properties with column names and checks, and Convert copies the values into a
    /// WarenLager exchange object.
    /// </summary>
    public sealed class TWarenLager : WawiTable, ITransformable<WarenLager>
    {
        /// <summary>
        /// Database table that the column names registered below belong to.
        /// </summary>
        public override string TableName { get; } = "tWarenlager";

        public string Name { get; set; }

        /// <summary>
        /// Short code of the warehouse, stored in cKuerzel and exposed as Code by Convert.
        /// </summary>
        public string Kürzel { get; set; }

        /// <summary>
        /// Warehouse type text from cTyp, limited to 100 characters and passed on as Type.
        /// </summary>
        public string LagerTyp { get; set; }

        public string Beschreibung { get; set; }

        public string Straße { get; set; }

        public string PLZ { get; set; }

        public string Ort { get; set; }

        public string Land { get; set; }

        /// <summary>
        /// Despite the contact prefix on the other fields, this one goes to the cAnsprechpartner
        /// column and becomes ContactSalutation.
        /// </summary>
        public string AnsprechpartnerAnrede { get; set; }

        /// <summary>
        /// First and last name of the contact are kept apart here and only joined into one string
        /// in Convert.
        /// </summary>
        public string AnsprechpartnerVorname { get; set; }

        public string AnsprechpartnerName { get; set; }

        public string AnsprechpartnerTel { get; set; }

        public string AnsprechpartnerFax { get; set; }

        public string AnsprechpartnerEMail { get; set; }

        public string AnsprechpartnerAbteilung { get; set; }

        public string Bundesland { get; set; }

        /// <summary>
        /// Nullable key values read from kFirma and kUser, passed through unchanged as CompanyID
        /// and UserID.
        /// </summary>
        public int? Firma { get; set; }

        public int? User { get; set; }

        /// <summary>
        /// Flag stored as a byte; Convert treats only the value 1 as true.
        /// </summary>
        public byte Fulfillment { get; set; }

        public byte LagerplatzVerwaltung { get; set; }

        public int? AuslieferungsPrio { get; set; }

        public byte? PackStationAktiv { get; set; }

        /// <summary>
        /// Each of the five dimension groups has the same four parts (name, separator, length and
        /// type), laid out in the same order for every group.
        /// </summary>
        public string Dimension1Name { get; set; }

        /// <summary>
        /// Saved in the cDimension1Kuerzel column and mapped to Dimension1Delimiter, not to a code
        /// field.
        /// </summary>
        public string Dimension1Trennzeichen { get; set; }

        public short? Dimension1Länge { get; set; }

        public short? Dimension1Typ { get; set; }

        public string Dimension2Name { get; set; }

        public string Dimension2Trennzeichen { get; set; }

        public short? Dimension2Länge { get; set; }

        public short? Dimension2Typ { get; set; }

        public string Dimension3Name { get; set; }

        public string Dimension3Trennzeichen { get; set; }

        public short? Dimension3Länge { get; set; }

        public short? Dimension3Typ { get; set; }

        public string Dimension4Name { get; set; }

        public string Dimension4Trennzeichen { get; set; }

        public short? Dimension4Länge { get; set; }

        public short? Dimension4Typ { get; set; }

        public string Dimension5Name { get; set; }

        public string Dimension5Trennzeichen { get; set; }

        public short? Dimension5Länge { get; set; }

        public short? Dimension5Typ { get; set; }

        public string EmpfängerFirma { get; set; }

        /// <summary>
        /// Override of the WawiTable hook that lists the mapped columns; each call pairs a property
        /// selector with the column name and a validation built for TWarenLager.
        /// </summary>
        protected override void RegisterColumns()
        {
            // The selector reads the property of this instance, and the string check caps the
            // value at 255 characters.
            this.RegisterColumn(x => this.Name, "cName", this.Validation<TWarenLager, string>().MaximalLength(255));

            this.RegisterColumn(x => this.Kürzel, "cKuerzel", this.Validation<TWarenLager, string>().MaximalLength(255));

            this.RegisterColumn(x => this.LagerTyp, "cTyp", this.Validation<TWarenLager, string>().MaximalLength(100));

            this.RegisterColumn(x => this.Beschreibung, "cBeschreibung", this.Validation<TWarenLager, string>().MaximalLength(255));

            this.RegisterColumn(x => this.Straße, "cStrasse", this.Validation<TWarenLager, string>().MaximalLength(120));

            // A postal code longer than 10 characters fails this check.
            this.RegisterColumn(x => this.PLZ, "cPLZ", this.Validation<TWarenLager, string>().MaximalLength(10));

            this.RegisterColumn(x => this.Ort, "cOrt", this.Validation<TWarenLager, string>().MaximalLength(100));

            this.RegisterColumn(x => this.Land, "cLand", this.Validation<TWarenLager, string>().MaximalLength(255));

            this.RegisterColumn(x => this.AnsprechpartnerAnrede, "cAnsprechpartner", this.Validation<TWarenLager, string>().MaximalLength(255));

            // First name and department are limited to 20 characters, far below most other text
            // columns here.
            this.RegisterColumn(x => this.AnsprechpartnerVorname, "cVorname", this.Validation<TWarenLager, string>().MaximalLength(20));

            // The contact's last name has its own column, cAnsprechpartner_Name, capped at 64
            // characters.
            this.RegisterColumn(x => this.AnsprechpartnerName, "cAnsprechpartner_Name", this.Validation<TWarenLager, string>().MaximalLength(64));

            this.RegisterColumn(x => this.AnsprechpartnerTel, "cTel", this.Validation<TWarenLager, string>().MaximalLength(30));

            this.RegisterColumn(x => this.AnsprechpartnerFax, "cFax", this.Validation<TWarenLager, string>().MaximalLength(30));

            this.RegisterColumn(x => this.AnsprechpartnerEMail, "cMail", this.Validation<TWarenLager, string>().MaximalLength(255));

            this.RegisterColumn(x => this.AnsprechpartnerAbteilung, "cAbteilung", this.Validation<TWarenLager, string>().MaximalLength(20));

            this.RegisterColumn(x => this.Bundesland, "cBundesland", this.Validation<TWarenLager, string>().MaximalLength(50));

            // Key columns carry no extra rule, so null passes the check.
            this.RegisterColumn(x => this.Firma, "kFirma", this.Validation<TWarenLager, int?>());

            this.RegisterColumn(x => this.User, "kUser", this.Validation<TWarenLager, int?>());

            // Both flag columns are marked required and are validated through the nullable byte
            // type, although the properties themselves are plain bytes.
            this.RegisterColumn(x => this.Fulfillment, "nFulfillment", this.Validation<TWarenLager, byte?>().Required());

            this.RegisterColumn(x => this.LagerplatzVerwaltung, "nLagerplatzverwaltung", this.Validation<TWarenLager, byte?>().Required());

            // Delivery priority is optional; a null here becomes a null ShippingPriority.
            this.RegisterColumn(x => this.AuslieferungsPrio, "nAuslieferungsPrio", this.Validation<TWarenLager, int?>());

            // The five dimension blocks repeat one pattern; names and separators allow 255
            // characters each.
            this.RegisterColumn(x => this.Dimension1Name, "cDimension1Name", this.Validation<TWarenLager, string>().MaximalLength(255));

            this.RegisterColumn(x => this.Dimension1Trennzeichen, "cDimension1Kuerzel", this.Validation<TWarenLager, string>().MaximalLength(255));

            // Length and type of a dimension are nullable shorts registered without further
            // checks.
            this.RegisterColumn(x => this.Dimension1Länge, "nDimension1Laenge", this.Validation<TWarenLager, short?>());

            this.RegisterColumn(x => this.Dimension1Typ, "nDimension1Typ", this.Validation<TWarenLager, short?>());

            this.RegisterColumn(x => this.Dimension2Name, "cDimension2Name", this.Validation<TWarenLager, string>().MaximalLength(255));

            this.RegisterColumn(x => this.Dimension2Trennzeichen, "cDimension2Kuerzel", this.Validation<TWarenLager, string>().MaximalLength(255));

            this.RegisterColumn(x => this.Dimension2Länge, "nDimension2Laenge", this.Validation<TWarenLager, short?>());

            this.RegisterColumn(x => this.Dimension2Typ, "nDimension2Typ", this.Validation<TWarenLager, short?>());

            this.RegisterColumn(x => this.Dimension3Name, "cDimension3Name", this.Validation<TWarenLager, string>().MaximalLength(255));

            this.RegisterColumn(x => this.Dimension3Trennzeichen, "cDimension3Kuerzel", this.Validation<TWarenLager, string>().MaximalLength(255));

            this.RegisterColumn(x => this.Dimension3Länge, "nDimension3Laenge", this.Validation<TWarenLager, short?>());

            this.RegisterColumn(x => this.Dimension3Typ, "nDimension3Typ", this.Validation<TWarenLager, short?>());

            this.RegisterColumn(x => this.Dimension4Name, "cDimension4Name", this.Validation<TWarenLager, string>().MaximalLength(255));

            this.RegisterColumn(x => this.Dimension4Trennzeichen, "cDimension4Kuerzel", this.Validation<TWarenLager, string>().MaximalLength(255));

            this.RegisterColumn(x => this.Dimension4Länge, "nDimension4Laenge", this.Validation<TWarenLager, short?>());

            this.RegisterColumn(x => this.Dimension4Typ, "nDimension4Typ", this.Validation<TWarenLager, short?>());

            this.RegisterColumn(x => this.Dimension5Name, "cDimension5Name", this.Validation<TWarenLager, string>().MaximalLength(255));

            this.RegisterColumn(x => this.Dimension5Trennzeichen, "cDimension5Kuerzel", this.Validation<TWarenLager, string>().MaximalLength(255));

            this.RegisterColumn(x => this.Dimension5Länge, "nDimension5Laenge", this.Validation<TWarenLager, short?>());

            this.RegisterColumn(x => this.Dimension5Typ, "nDimension5Typ", this.Validation<TWarenLager, short?>());
        }

        /// <summary>
        /// Builds a new WarenLager from the current property values only; it leaves this row
        /// unchanged.
        /// </summary>
        public WarenLager Convert()
        {
            // Most values are copied unchanged. ContactName joins first and last name with one
            // space: "A" and "B" give "A B", a null first name gives " B", and both null give a
            // single space. IsFulfillmentWarehouse and IsManagingStorageLocations are true only
            // when the stored byte equals 1, so 0 and also 2 give false.
            return new WarenLager
            {
                Name = this.Name,
                Code = this.Kürzel,
                Type = this.LagerTyp,
                Description = this.Beschreibung,
                Street1 = this.Straße,
                Zip = this.PLZ,
                City = this.Ort,
                Country = this.Land,
                ContactSalutation = this.AnsprechpartnerAnrede,
                ContactName = $"{this.AnsprechpartnerVorname} {this.AnsprechpartnerName}",
                ContactPhone = this.AnsprechpartnerTel,
                ContactFax = this.AnsprechpartnerFax,
                ContactEmail = this.AnsprechpartnerEMail,
                ContactCompanyDepartment = this.AnsprechpartnerAbteilung,
                State = this.Bundesland,
                CompanyID = this.Firma,
                UserID = this.User,
                IsFulfillmentWarehouse = this.Fulfillment == 1,
                IsManagingStorageLocations = this.LagerplatzVerwaltung == 1,
                ShippingPriority = this.AuslieferungsPrio,
                Dimension1Name = this.Dimension1Name,
                Dimension1Delimiter = this.Dimension1Trennzeichen,
                Dimension1Length = this.Dimension1Länge,
                Dimension1Type = this.Dimension1Typ,
                Dimension2Name = this.Dimension2Name,
                Dimension2Delimiter = this.Dimension2Trennzeichen,
                Dimension2Length = this.Dimension2Länge,
                Dimension2Type = this.Dimension2Typ,
                Dimension3Name = this.Dimension3Name,
                Dimension3Delimiter = this.Dimension3Trennzeichen,
                Dimension3Length = this.Dimension3Länge,
                Dimension3Type = this.Dimension3Typ,
                Dimension4Name = this.Dimension4Name,
                Dimension4Delimiter = this.Dimension4Trennzeichen,
                Dimension4Length = this.Dimension4Länge,
                Dimension4Type = this.Dimension4Typ,
                Dimension5Name = this.Dimension5Name,
                Dimension5Delimiter = this.Dimension5Trennzeichen,
                Dimension5Length = this.Dimension5Länge,
                Dimension5Type = this.Dimension5Typ
            };
        }
    }
}
