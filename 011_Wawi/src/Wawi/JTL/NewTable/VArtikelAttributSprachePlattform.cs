/*
 * Maps the ArtikelAttributSprachePlattform view to a WawiTable with four integer properties and an
 * overridden HasId flag.
 */
namespace Draderel.Wawi.JTL.NewTable
{
    using System.Text;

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
    public sealed class VArtikelAttributSprachePlattform : WawiTable
    {
        public override string TableName { get { return typedef.TableName.ArtikelAttributSprachePlattformView; } }
        /// <summary>
        /// Overrides the base HasId flag with true; what that changes is decided in WawiTable.
        /// </summary>
        public override bool HasId { get { return true; } }

        public int Attribut { get; set; }
        public int Artikel { get; set; }
        public int Shop { get; set; }
        public int ArtikelAttribut { get; set; }

        /// <summary>
        /// The column names come from three sources: typedef.Attribut.Encoding converted to a
        /// string, the Id names of TArtikel and Shop, and the literal AttributID. All four columns
        /// are registered as int.
        /// </summary>
        protected override void RegisterColumns() {
            RegisterColumn(typedef.Attribut.Encoding.ToString(), typeof(int));
            RegisterColumn(typedef.TArtikel.Id, typeof(int));
            RegisterColumn(typedef.Shop.Id, typeof(int));
            RegisterColumn("AttributID", typeof(int));
        }
    }
    
}
