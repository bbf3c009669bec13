/*
 * Reads every row of the Wawi's tKundenGruppe table and turns each into a Kundengruppe.
 */
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using TKundenGruppe = Draderel.Wawi.JTL.Table.TKundenGruppe;

namespace Draderel.Interface
{
    public partial class Kundengruppe
    {
        /// <summary>The customer groups of the Wawi (tKundengruppe).</summary>
        public static List<Kundengruppe> GetAll(DatabaseConnector wawi)
        {
            // Each row's own Convert builds its Kundengruppe, and ToList runs the query once,
            // keeping the rows' read order.
            return wawi.Select<TKundenGruppe>().Execute().Select(gruppe => gruppe.Convert()).ToList();
        }
    }
}
