using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Interface;

namespace Draderel.Common.Tools.DB
{
    /// <summary>
    ///     Bookkeeping of articles in the Unicorn.
    /// </summary>
    public static class ArtikelHelper
    {
        /// <summary>Notes the time the article's data went out (tArtikel.dWarenausgang) in the Unicorn's record of it.</summary>
        public static void UpdateWarenausgangszeitByArtikel2(Artikel artikel)
        {
            BaseDaten.Get().Execute("UPDATE tArtikel SET dWarenausgang = NOW() WHERE kShop = @shop AND cTyp = 'Artikel' AND kWawi = @wawi",
                new Dictionary<string, object>
                {
                    { "@shop", artikel.Shop_Used.Id },
                    { "@wawi", artikel.ArtikelId },
                });
        }
    }
}
