/*
 * A class that holds a constant file name, an event enum with explicit numeric codes, and three
 * readonly fields. The constructor body is empty, so the fields keep their default values. Auftrag
 * does nothing with the order or event it gets.
 */
using System.Reflection;
using System.Xml.XPath;
using Draderel.Common.Cache;
using Draderel.Common.Database;
using Draderel.Common.Database.Combined;
using Draderel.Common.Settings.Access;
using Draderel.Common.Utils;
using Draderel.Common.Utils.Imaging;
using Draderel.Interface;
using Draderel.Wawi.JTL.Adapter.Database;
using Draderel.Wawi.JTL.Helper.Cache;
using Draderel.Wawi.JTL.NewTable;
using Draderel.Wawi.JTL.Procedures;
using Draderel.Wawi.JTL.Utils;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Common.Settings.Warehouse;

namespace Draderel.Wawi.JTL.Workflow
{
    public class JTLWorkflow
    {
        /// <summary>
        /// Codes are explicit and skip 8, so 9 follows 7. Casting the int 8 to this enum gives a
        /// value with no named member.
        /// </summary>
        public enum AuftragEvent
        {
            AuftragErstellt = 1,
            AuftragGelöscht = 2,
            AuftragGeändert = 3,
            AuftragAusgeliefert = 4,
            AuftragStorniert = 5,
            AuftragZusammengefasst = 6,
            AuftragAbgesplittet = 7,
            AuftragOhneVersandAbgeschlossen = 9,
            AuftragKomplettBezahlt = 10,
        };

        /// <summary>
        /// A public literal file name. Nothing in this class combines it with assemblyPath.
        /// </summary>
        public const string AssemblyName = "JTLwawiExtern.dll";

        private readonly string assemblyPath;

        private readonly JtlAccess jtlAccess;

        private readonly int benutzerId;

        /// <summary>
        /// None of the four arguments is stored. Readonly fields can only be set in a constructor,
        /// so assemblyPath, jtlAccess and benutzerId stay at their defaults for the object's life.
        /// </summary>
        public JTLWorkflow(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, ShopSettings shopSettings)
        { }

        public void Auftrag(Bestellung bestellung, AuftragEvent eventId)
        {
        }
    }



}
