/*
 * Maps the Steuerklasse table to a WawiTable holding three columns: Name, KomplettAusgeliefert and
 * Typ.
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
    /// https://www.jtl-software.de/forum/showthread.php?tid=2935
    /// </summary>
    public sealed class TSteuerklasse : WawiTable
    {
        public override string TableName { get { return typedef.TableName.Steuerklasse; } }
        public string Name { get; set; }
        public bool KomplettAusgeliefert { get; set; }
        public int Typ { get; set; }

        /// <summary>
        /// Registers each column with the type its property carries: string, bool and int, in that
        /// order.
        /// </summary>
        protected override void RegisterColumns() {
            RegisterColumn(typedef.TSteuerklasse.Name, typeof(string));
            RegisterColumn(typedef.TSteuerklasse.KomplettAusgeliefert, typeof(bool));
            RegisterColumn(typedef.TSteuerklasse.Typ, typeof(int));
        }
    }    
}
