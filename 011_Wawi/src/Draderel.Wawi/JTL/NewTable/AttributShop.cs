/*
 * Maps the tAttributShop table as a WawiTable that pairs an attribute number with a shop number,
 * registers the kAttribut and kShop columns, and reports that its rows have an Id.
 */
using Draderel.Common.Database;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed class TAttributShop : WawiTable
    {
        public override string TableName
        {
            get { return "tAttributShop"; }
        }
        /// <summary>
        /// HasId is overridden to true here, which TArtikelZustand and TBildContent do not do.
        /// </summary>
        public override bool HasId { get { return true; } }

        public int Attribut
        {
            get;
            set;
        }

        public int Shop
        {
            get;
            set;
        }
        protected override void RegisterColumns()
        {
            Register("kAttribut");
            Register("kShop");
        }
    }
}
