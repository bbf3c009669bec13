using System.Collections.Generic;
using Draderel.Common.Database;

namespace Draderel.Marketplace.Hood
{
    /// <summary>
    ///     What an auction insert made of each article: the article as put up, or the error that kept it back.
    /// </summary>
    public class SyralioResult
    {
        public List<SyralioArtikel> Artikel { get; } = new List<SyralioArtikel>();

        /// <summary>Adds the article, or replaces what the result holds of it; the Wawi, when given, keeps its state.</summary>
        public void AddOrSyncSyralioArtikel(DatabaseConnector wawi, SyralioArtikel artikel)
        {
            Artikel.RemoveAll(a => a.id != null && a.id == artikel.id);
            Artikel.Add(artikel);
            if (wawi != null && artikel.id != null)
            {
                SyralioArtikelDao.UpdateStatus(wawi, artikel.id, artikel.state);
            }
        }
    }
}
