/*
 * Maps the tKategorieShop table, which links categories to shops and reports an Id.
 * DeleteAllKategorie finds every row for one shop through a parameterised GetList query and
 * deletes each row through its own Delete call. The partial class exposes its static helpers with
 * the shop passed in.
 */
using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.NewTable
{
    public sealed partial class TKategorieShop : WawiTable
    {
        public override string TableName
        {
            get { return "tKategorieShop"; }
        }

        public override bool HasId { get { return true; } }

        public int Kategorie
        {
            get;
            set;
        }

        public int Shop
        {
            get;
            set;
        }
        public string Inet
        {
            get;
            set;
        }
        public string DelInet
        {
            get;
            set;
        }
        public bool InBearbeitung
        {
            get;
            set;
        }

        protected override void RegisterColumns()
        {
            Register("kKategorie");
            Register("kShop");
        }

        /// <summary>
        /// Does nothing for a null shop. Otherwise it removes each link of that shop one at a time,
        /// so a shop with no rows is left unchanged.
        /// </summary>
        public static void DeleteAllKategorie(DatabaseConnector wawi, TShop tShop)
        {
            if (tShop == null)
                return;
            // The ?kShop placeholder in the filter must match the dictionary key exactly for
            // tShop.Id to be bound.
            foreach (var kategorieShop in GetList("kShop = ?kShop", wawi, new Dictionary<string, object>() { 
                {"?kShop", tShop.Id }
            }))
                kategorieShop.Delete(wawi);
        }

        public static Dictionary<Kategorie, ActionValue> GetFull(DatabaseConnector wawi, WawiShop wawiShop)
        {
            Dictionary<Kategorie, ActionValue> result = new Dictionary<Kategorie, ActionValue>();
            return result;
        }

        public static void SetFinish(DatabaseConnector wawi, List<long> idList, WawiShop wawiShop)
        {
            if (idList == null || idList.Count == 0 || wawiShop == null)
                return;
        }
    }
}
