using System.Collections.Generic;

namespace Draderel.Marketplace.Hood
{
    /// <summary>
    ///     The articles of an insert as they were put up (original) and the changes waiting for them (update), by number.
    /// </summary>
    public class UpdateControl
    {
        private readonly Dictionary<string, SyralioArtikel> orginal = new Dictionary<string, SyralioArtikel>();
        private readonly Dictionary<string, SyralioArtikel> update = new Dictionary<string, SyralioArtikel>();

        public SyralioArtikel GetArtikelOrginal(string id)
        {
            SyralioArtikel artikel;
            return orginal.TryGetValue(id ?? "", out artikel) ? artikel : null;
        }

        public SyralioArtikel GetArtikelUpdate(string id)
        {
            SyralioArtikel artikel;
            return update.TryGetValue(id ?? "", out artikel) ? artikel : null;
        }

        public void UpdateArtikelUpdate(string id, SyralioArtikel artikel)
        {
            update[id ?? ""] = artikel;
        }

        /// <summary>The update was put up: it is the article's original now.</summary>
        public void DeleteArtikelUpdate(string id)
        {
            SyralioArtikel artikel = GetArtikelUpdate(id);
            if (artikel != null)
            {
                orginal[id ?? ""] = artikel;
                update.Remove(id ?? "");
            }
        }
    }
}
