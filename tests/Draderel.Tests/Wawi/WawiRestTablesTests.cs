/*
 * Round-trip tests of Wawi table classes. One test inserts a text row and reads it back by its new
 * id, and another reads stock figures summed from a seeded lagerbestandEx row. A third rewrites
 * article texts in one language and copies them to jf_Beschreibung for another. Seeding uses
 * REPLACE where a rerun could meet a leftover key, and every test removes in finally what it or
 * the code under test wrote.
 */
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Interface;
using Draderel.Tests.Common;
using Draderel.Wawi.JTL.Table;
using Xunit;

namespace Draderel.Tests.Wawi
{
    /// <summary>Wawi tables of 011: a RalveZa text row, the wawi4_src stock view, an article's texts per language (rewritten, and handed on).</summary>
    public class WawiRestTablesTests
    {
        [Fact]
        public void RalveZaTextIsWrittenAndReadBack()
        {
            DatabaseConnector.DoWith(wawi =>
            {
                var written = new TText { Name = "Fusszeile 22", Text = "Vielen Dank", FontSize = 9, FontName = "Arial", Aktiv = "Y" };
                wawi.Insert(written);
                try
                {
                    // The lookup relies on Insert having set written.Id to the generated kText.
                    var read = wawi.SelectRow<TText>(written.Id);
                    Assert.Equal("Fusszeile 22", read.Name);
                    Assert.Equal("Vielen Dank", read.Text);
                    Assert.Equal(9, read.FontSize);
                    Assert.Equal("Arial", read.FontName);
                    Assert.Equal("Y", read.Aktiv);
                }
                finally
                {
                    wawi.Execute("DELETE FROM tText WHERE kText = " + written.Id);
                }
            }, WawiDatabase.Access);
        }

        [Fact]
        public void StockViewSumsTheArticlesAvailableOrOwnStockWithTheReservedOne()
        {
            // The expected figures trace to the 992201 row: 7.5 + 2 = 9.5 for the stock and 2 + 3
            // = 5 for the local stock. The all-100 row of 992202 would surface if the lookup
            // ignored the article.
            WawiDatabase.Execute("REPLACE INTO lagerbestandEx VALUES (992201, 7.5, 2, 3), (992202, 100, 100, 100)");
            try
            {
                DatabaseConnector.DoWith(wawi =>
                {
                    var artikel = new Artikel { Id = "992201" };
                    Assert.Equal(9.5m, Draderel.Wawi.JTL.NewTable.VLagerbestandEx.GetLagerbestand(wawi, artikel));
                    Assert.Equal(5m, Draderel.Wawi.JTL.NewTable.VLagerbestandEx.GetLokalerBestand(wawi, artikel));
                }, WawiDatabase.Access);
            }
            finally
            {
                WawiDatabase.Execute("DELETE FROM lagerbestandEx WHERE kArtikel IN (992201, 992202)");
            }
        }
        [Fact]
        public void ArticleTextsAreRewrittenAndThoseOfAnotherLanguageHandedOnOnceInItsCodePage()
        {
            // The short description holds a check mark that the target code page cannot hold, and
            // it is expected back as '?' in the copy.
            WawiDatabase.Execute("REPLACE INTO tArtikelBeschreibung (kArtikel, kSprache, kPlattform, kShop, cName, cKurzBeschreibung) "
                                 + "VALUES (992203, 3, 1, 22, 'Tasse', 'kurz \u2713')");
            // cWertVarchar and cWertAmazon differ, so reading for Amazon must return 'red', not
            // 'rot'.
            WawiDatabase.Execute("INSERT INTO tArtikelAttribut (kArtikel, cName, cWertVarchar, cWertAmazon) VALUES (992203, 'Farbe', 'rot', 'red')");
            // An older German row already exists, so UpdateBeschreibung must overwrite it rather
            // than add one, which the Single() below checks.
            WawiDatabase.Execute("REPLACE INTO tArtikelSprache (kArtikel, kSprache, cName, cBeschreibung) VALUES (992203, 1, 'Tasse', 'alt')");
            try
            {
                DatabaseConnector.DoWith(wawi =>
                {
                    var artikel = new Artikel { Id = "992203", ArtikelId = 992203, Title = "Becher", LongDescription = "<b>neu</b>" };
                    TArtikelSprache.UpdateBeschreibung(wawi, artikel, null);
                    TArtikelSprache german = wawi.Select<TArtikelSprache>("kArtikel = 992203 AND kSprache = 1").Single();
                    Assert.Equal("Becher", german.Name);
                    // LongDescription '<b>neu</b>' arrives as 'neu', with the tags stripped.
                    Assert.Equal("neu", german.Beschreibung);
                    Assert.Equal("red", TArtikelAttribute.GetAttributes(wawi, Marketplaces.Amazon, 992203)["Farbe"]);
                    var englisch = new List<Sprache> { Sprache.Englisch };
                    // The copy to jf_Beschreibung runs twice, with cName changed in between.
                    // Afterwards one row in all is expected, carrying the new name 'Becher'.
                    Draderel.Wawi.JTL.NewTable.TArtikelBeschreibung.UpdateBeschreibung(wawi, artikel, englisch, 22);
                    wawi.Execute("UPDATE tArtikelBeschreibung SET cName = 'Becher' WHERE kArtikel = 992203");
                    Draderel.Wawi.JTL.NewTable.TArtikelBeschreibung.UpdateBeschreibung(wawi, artikel, englisch, 22);

                    var handedOn = wawi.Select<Draderel.Wawi.JTL.NewTable.TJFBeschreibung>("kArtikel = 992203");
                    Assert.Single(handedOn);
                    Assert.Equal("eng", handedOn[0].SprachISO);
                    Assert.Equal("Becher", handedOn[0].Name);
                    Assert.Equal("kurz ?", handedOn[0].KurzBeschreibung);
                    Assert.Equal(22, handedOn[0].Shop);
                }, WawiDatabase.Access);
            }
            finally
            {
                // jf_Beschreibung is cleared too, since the code under test writes to it.
                WawiDatabase.Execute("DELETE FROM tArtikelBeschreibung WHERE kArtikel = 992203");
                WawiDatabase.Execute("DELETE FROM jf_Beschreibung WHERE kArtikel = 992203");
                WawiDatabase.Execute("DELETE FROM tArtikelAttribut WHERE kArtikel = 992203");
                WawiDatabase.Execute("DELETE FROM tArtikelSprache WHERE kArtikel = 992203");
            }
        }
    }
}
