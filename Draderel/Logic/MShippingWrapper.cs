using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Interface;
using Draderel.Wawi.JTL.Table;

namespace Draderel.Logic
{
    /// <summary>The Wawi's shipping methods (tVersandart) that ship to a country.</summary>
    public class MShippingWrapper
    {
        private readonly DatabaseConnector wawi;

        public MShippingWrapper(DatabaseConnector wawi)
        {
            this.wawi = wawi;
        }

        /// <summary>
        ///     The active shipping methods; null when there are none. The Wawi keeps no country per shipping method in
        ///     the tables this program knows, so each one counts for every country.
        /// </summary>
        public Versandarten GetAll(Land country)
        {
            var all = new Versandarten(wawi.Select<TVersandart>("cAktiv = 'Y'"));
            return all.Count > 0 ? all : null;
        }

        public class Versandarten : List<TVersandart>
        {
            public Versandarten(IEnumerable<TVersandart> versandarten)
                : base(versandarten)
            {
            }

            /// <summary>The shipping method of the key; null when there is none.</summary>
            public TVersandart Find(long id)
            {
                return this.FirstOrDefault(versandart => versandart.ID == id);
            }
        }
    }
}
