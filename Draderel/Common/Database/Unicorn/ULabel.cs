/*
 * Keeps one label per shop and Wawi shipment in tLabel, identified by kShop and kVersand, with a
 * status string taken from the four constants below. Get finds that row. The Is checks compare its
 * status. Each Set call goes through Set, which reuses the row found or starts a new one and saves
 * it. RemoveInProcess deletes the row only while its status is in process, so a later pass finds
 * no label for the shipment.
 */
using System;

namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     The shipping label of a Wawi shipment (tVersand) as Torvalia handled it: in process, printed (with its PDF),
    ///     aborted by the user, or failed with an error.
    /// </summary>
    public class ULabel : TableObject
    {
        /// <summary>
        /// These strings are what cStatus holds, and the checks compare them with exact,
        /// case-sensitive equality.
        /// </summary>
        public const string InProcess = "InProcess";
        public const string Printed = "Printed";
        public const string Aborted = "Aborted";
        public const string Error = "Error";

        public static readonly Column ShopColumn = new Column("kShop");
        public static readonly Column VersandColumn = new Column("kVersand");

        public override string TableName => "tLabel";

        public override bool AutoIncrement => true;

        public int Shop { get; set; }

        /// <summary>The shipment's id in the Wawi.</summary>
        public long Versand { get; set; }

        public string Status { get; set; }

        /// <summary>The delivery note number while in process; the error otherwise.</summary>
        public string Info { get; set; }

        public byte[] Pdf { get; set; }

        public DateTime Changed { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("kLabel", "Id");
            RegisterColumn("kShop", "Shop");
            RegisterColumn("kVersand", "Versand");
            RegisterColumn("cStatus", "Status");
            RegisterColumn("cInfo", "Info");
            RegisterColumn("bPdf", "Pdf");
            RegisterColumn("dGeaendert", "Changed");
        }

        public static ULabel Get(DatabaseConnector unicorn, UShop shop, long versand)
        {
            return unicorn.Select<ULabel>().Where(ShopColumn, shop.Id).Where(VersandColumn, versand).ExecuteFirst();
        }

        public static bool IsAborted(DatabaseConnector unicorn, UShop shop, long versand)
        {
            // With no row, the null-conditional gives null, which never equals a status, so a
            // shipment without a label answers false here and in the two checks below.
            return Get(unicorn, shop, versand)?.Status == Aborted;
        }

        public static bool IsPrinted(DatabaseConnector unicorn, UShop shop, long versand)
        {
            return Get(unicorn, shop, versand)?.Status == Printed;
        }

        public static bool IsInProcess(DatabaseConnector unicorn, UShop shop, long versand)
        {
            return Get(unicorn, shop, versand)?.Status == InProcess;
        }

        public static void SetInProcess(DatabaseConnector unicorn, UShop shop, long versand, string info)
        {
            Set(unicorn, shop, versand, InProcess, info, null);
        }

        public static void SetError(DatabaseConnector unicorn, UShop shop, long versand, string error)
        {
            Set(unicorn, shop, versand, Error, error, null);
        }

        public static void SetAbort(DatabaseConnector unicorn, UShop shop, long versand)
        {
            Set(unicorn, shop, versand, Aborted, null, null);
        }

        public static void SetPrint(DatabaseConnector unicorn, UShop shop, long versand, byte[] pdf)
        {
            Set(unicorn, shop, versand, Printed, null, pdf);
        }

        /// <summary>
        ///     Drops the label of the shipment while it is in process, so that it is taken up again.
        /// </summary>
        public static void RemoveInProcess(DatabaseConnector unicorn, UShop shop, long versand, string info)
        {
            ULabel label = Get(unicorn, shop, versand);
            if (label != null && label.Status == InProcess)
            {
                unicorn.Delete<ULabel>().Where(new Column(nameof(Id)), label.Id).Execute();
            }
        }

        private static void Set(DatabaseConnector unicorn, UShop shop, long versand, string status, string info, byte[] pdf)
        {
            // A new row carries only the shop and shipment; every other field is set in the lines
            // that follow.
            ULabel label = Get(unicorn, shop, versand) ?? new ULabel { Shop = shop.Id, Versand = versand };
            label.Status = status;
            // Info is overwritten on every change, so abort and print clear a delivery note number
            // or error left by an earlier status.
            label.Info = info;
            // A null PDF keeps the stored one, so a printed label later set in process or error
            // still holds its PDF.
            label.Pdf = pdf ?? label.Pdf;
            label.Changed = DateTime.Now;
            unicorn.Save(label);
        }
    }
}
