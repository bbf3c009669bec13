using System;
using System.Collections.Generic;
using Draderel.Interface;
using Draderel.Common.Settings.Access;
using Draderel.Common.Settings.Shops;

namespace Draderel.Marketplace.MeinPaket
{
    /// <summary>
    ///     The MeinPaket connector's settings: the shop's <see cref="MeinPaketShopSettings"/> and the addresses it posts to.
    /// </summary>
    public partial class MeinPaketConnector
    {
        /// <exception cref="InvalidOperationException">The shop's settings name no address of MeinPaket's interface.</exception>
        private void Configure()
        {
            meinPaketShopSettings = shopSettings.To<MeinPaketShopSettings>();
            if (string.IsNullOrWhiteSpace(meinPaketShopSettings.SyncApiUrl))
            {
                throw new InvalidOperationException(Shop + ": the shop's settings name no SyncApiUrl of MeinPaket");
            }
            syncApiUrl = meinPaketShopSettings.SyncApiUrl;
            asyncApiUrl = meinPaketShopSettings.AsyncApiUrl ?? syncApiUrl;
            access = new MeinPaketAccess();
        }

        /// <summary>Uploads the changed variations of the article: MeinPaket takes them as it takes new ones.</summary>
        public void SetVako(Artikel artikel, List<ResultTask<VakoArtikel>> vakoArtikelList, bool retry)
        {
            AddVako(artikel, vakoArtikelList, retry);
        }
    }
}
