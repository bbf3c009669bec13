/*
 * Maps the ZustandKategorie table. Each row pairs an integer Zustand with an integer Kategorie and
 * carries an IstMarkiert flag.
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
    public sealed class TZustandKategorie : WawiTable
    {
        public override string TableName { get { return typedef.TableName.ZustandKategorie; } }
        
        public int Zustand { get; set; }
        public int Kategorie { get; set; }
        public bool IstMarkiert { get; set; }

        /// <summary>
        /// Registers both integer columns and the boolean flag, matching the property types one to
        /// one.
        /// </summary>
        protected override void RegisterColumns() {
            RegisterColumn(typedef.TZustandKategorie.Zustand, typeof(int));
            RegisterColumn(typedef.TZustandKategorie.Kategorie, typeof(int));
            RegisterColumn(typedef.TZustandKategorie.IstMarkiert, typeof(bool));
        }
    }
    
}
