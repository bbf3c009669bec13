/*
 * Maps the Zustand table to a WawiTable. Its eight properties are a Suffix string, a VPE flag, a
 * Color string and five integers: Typ, Einschraenkung, Code, EbayCode and AmazonCode.
 * RegisterColumns declares the matching columns.
 */
namespace Draderel.Wawi.JTL.NewTable
{
    using Draderel.WawiJtlDb.JTL; // typedef

    using Draderel.Common.Logging;

    using Draderel.Interface;
    using Draderel.Utils;

    using Draderel.Shared.Database;
    using Draderel.Shared.Configuration;

    using Draderel.Contract.Global;

    /// <summary>
    /// https://www.jtl-software.de/forum/showthread.php?tid=2929#pid8999
    /// </summary>
    public sealed class TZustand : WawiTable
    {
        public override string TableName { get { return typedef.TableName.Zustand; } }
        public string Suffix { get; set; }
        public bool VPE { get; set; }
        public string Color { get; set; }
        public int Typ { get; set; }
        public int Einschraenkung { get; set; }
        public int Code { get; set; }
        public int EbayCode { get; set; }
        public int AmazonCode { get; set; }

        /// <summary>
        /// Registers the eight columns in property order, each with its property's type. A property
        /// added without its own RegisterColumn line here is left out of the registered set.
        /// </summary>
        protected override void RegisterColumns() {
            RegisterColumn(typedef.TZustand.Suffix, typeof(string));
            RegisterColumn(typedef.TZustand.VPE, typeof(bool));
            RegisterColumn(typedef.TZustand.Color, typeof(string));
            RegisterColumn(typedef.TZustand.Typ, typeof(int));
            RegisterColumn(typedef.TZustand.Einschraenkung, typeof(int));
            RegisterColumn(typedef.TZustand.Code, typeof(int));
            RegisterColumn(typedef.TZustand.EbayCode, typeof(int));
            RegisterColumn(typedef.TZustand.AmazonCode, typeof(int));
        }
    }    
}
