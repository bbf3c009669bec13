/*
 * Integration tests against the Wawi database. Each test seeds rows with WawiDatabase.Execute,
 * runs the code under test inside DatabaseConnector.DoWith on WawiDatabase.Access, and deletes the
 * seeded keys in a finally block, so a failing assertion leaves no rows behind for the next run.
 */
using System.Linq;
using Draderel.Common.Database;
using Draderel.Interface;
using Draderel.Tests.Common;
using Draderel.Wawi.JTL.NewTable;
using Xunit;

namespace Draderel.Tests.Wawi
{
    /// <summary>The NewTable generations of 011 on the stand-in Wawi: rows that keep their values themselves (m_row).</summary>
    public class NewTableTests
    {
        [Fact]
        public void RowIsFoundThroughGetWhereAndReadThroughItsColAccessors()
        {
            // Two language rows share kEigenschaft 921001, so the lookup below only passes if the
            // kSprache condition picks 'Colour' over 'Farbe'.
            WawiDatabase.Execute("INSERT INTO teigenschaftsprache (kEigenschaft, kSprache, cName) VALUES (921001, 1, 'Farbe'), (921001, 2, 'Colour')");
            try
            {
                DatabaseConnector.DoWith(wawi =>
                {
                    // The {0} and {1} placeholders are filled from the following arguments in
                    // order, giving kEigenschaft = 921001 AND kSprache = 2.
                    TEigenschaftSprache sprache = wawi.GetWhere<TEigenschaftSprache>("kEigenschaft = {0} AND kSprache = {1}", 921001, 2);
                    Assert.Equal(921001, sprache.Eigenschaft);
                    Assert.Equal(2, sprache.Sprache);
                    Assert.Equal("Colour", sprache.Name);
                }, WawiDatabase.Access);
            }
            finally
            {
                WawiDatabase.Execute("DELETE FROM teigenschaftsprache WHERE kEigenschaft = 921001");
            }
        }

        [Fact]
        public void ManufacturerIsCreatedOnceAndFoundByItsNameAfter()
        {
            const string name = "Hersteller-21-Neu";
            try
            {
                DatabaseConnector.DoWith(wawi =>
                {
                    Hersteller created = THersteller.GetHersteller(wawi, name);
                    Hersteller found = THersteller.GetHersteller(wawi, name);
                    Assert.Equal("http://www." + name + ".de", created.Homepage);
                    Assert.Equal(name, found.MetaTitle);
                    Assert.Equal("Artikel von " + name, found.Beschreibung);
                    // A single kHersteller for the name shows the second call did not insert a
                    // duplicate.
                    Assert.Single(wawi.GetArray("SELECT kHersteller FROM thersteller WHERE cName = ?name", new System.Collections.Generic.Dictionary<string, object> { { "?name", name } }));
                }, WawiDatabase.Access);
            }
            finally
            {
                WawiDatabase.Execute("DELETE FROM thersteller WHERE cName = '" + name + "'");
            }
        }

        [Fact]
        public void ArticlesShopsAreReadThroughTheWawisProcedure()
        {
            // Article 921004 gets a shop too, so a result that ignored the article filter would
            // show shop 5.
            WawiDatabase.Execute("INSERT INTO tArtikelShop (kArtikel, kShop, cExportAktiv) VALUES (921003, 3, 'Y'), (921003, 4, 'N'), (921004, 5, 'Y')");
            try
            {
                DatabaseConnector.DoWith(wawi =>
                {
                    var shops = global::Draderel.Wawi.JTL.Table.TArtikelShop.GetShops(wawi, new Artikel { ArtikelId = 921003 });
                    // Ids and flags are joined as 'Id:Inet' and sorted, so the comparison does not
                    // depend on the order in which the rows come back.
                    Assert.Equal(new[] { "3:Y", "4:N" }, shops.Select(s => s.Id + ":" + s.Inet).OrderBy(s => s));
                }, WawiDatabase.Access);
            }
            finally
            {
                WawiDatabase.Execute("DELETE FROM tArtikelShop WHERE kArtikel IN (921003, 921004)");
            }
        }
    }
}
