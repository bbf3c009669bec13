/*
 * Maps the ZustandSprache table. Each row holds an integer Sprache value and a Name string.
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
    public sealed class TZustandSprache : WawiTable
    {
        public override string TableName { get { return typedef.TableName.ZustandSprache; } }
        
        public int Sprache { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Registers the two columns with the types of the Sprache and Name properties: int and
        /// string.
        /// </summary>
        protected override void RegisterColumns() {
            RegisterColumn(typedef.TZustandSprache.Sprache, typeof(int));
            RegisterColumn(typedef.TZustandSprache.Name, typeof(string));
        }
    }
    
}
