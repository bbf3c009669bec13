using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Interface;

namespace Draderel.Common.Tools.DB
{
    /// <summary>
    ///     Articles in the Unicorn.
    /// </summary>
    public static class cArtikel
    {
        /// <summary>
        ///     Marks the Unicorn's record of the article in its shop for an upload of the changes (a quick one with
        ///     <paramref name="quick"/>).
        /// </summary>
        public static void update(Artikel artikel, bool quick)
        {
            BaseDaten.Get().Execute("UPDATE tArtikel SET cAction = @action WHERE kShop = @shop AND cTyp = 'Artikel' AND kWawi = @wawi",
                new Dictionary<string, object>
                {
                    { "@action", (quick ? ActionValue.ModQuick : ActionValue.Mod).ToString() },
                    { "@shop", artikel.Shop_Used.Id },
                    { "@wawi", artikel.ArtikelId },
                });
        }
    }
}
