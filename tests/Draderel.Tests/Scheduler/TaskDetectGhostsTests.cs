/*
 * Checks that TaskDetectGhosts.CheckShop compares a Draderel shop's import file with its Unicorn
 * article rows, and that Delete then removes the rows it flagged. The test writes a one-line
 * import file for the shop. It adds an uploaded article, an archived article and an archived image
 * under the archived one. It then asserts the counts and error keys of the result, and which rows
 * remain after the deletion.
 */
using System.IO;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Scheduler.Tasks;
using Draderel.Tests.Common;
using Xunit;

namespace Draderel.Tests.Scheduler
{
    public class TaskDetectGhostsTests
    {
        [Fact]
        public void FindsTheGhostsOfADraderelShopAndDeletesTheirRecords()
        {
            using (var database = new UnicornDatabase())
            {
                // A fresh shop id per run keeps this test's import folder and rows apart from
                // those of any other shop.
                string shopId = System.Guid.NewGuid().ToString("N");
                UShop shop = database.AddShop("draderel", Marketplaces.Draderel, true, new ShopSettings { SyncArtikel = true, ShopID = shopId });
                string import = @"data\SHOPS\Draderel\Import\" + shopId + @"\fabrik.txt";
                // The relative path resolves against the working directory, and its folder is
                // created first because WriteAllText does not create folders.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(import)));
                File.WriteAllText(import, "one article\n");

                UArtikel uploaded = database.AddArtikel(shop, "Artikel", "172", StatusValue.Uploaded);
                UArtikel archived = database.AddArtikel(shop, "Artikel", "999", StatusValue.Archive);
                database.AddArtikel(shop, "ArtikelBild", "bild-999", StatusValue.Archive, archived);

                DatabaseConnector.DoWithUnicorn(unicorn =>
                {
                    TaskDetectGhosts.Result result = TaskDetectGhosts.CheckShop(unicorn, shop);

                    Assert.Equal(1, result.ArtikelCount);
                    Assert.Equal(1, result.ArtikelErrorCount["Uploaded/None"]);
                    Assert.Equal(0, result.ArtikelBildCount);
                    Assert.Equal(1, result.UArtikelBildCount);
                    Assert.Equal(1, result.UArtikelBildErrorCount[TaskDetectGhosts.MissingInShop]);
                    Assert.Equal("bild-999", result.UArtikelBildErrors.Keys.Single().Item2.ToSubArtikel<ArtikelBild>().ShopId);

                    TaskDetectGhosts.Delete(unicorn, shop, result);

                    // Only the archived "999" article survives, while the uploaded "172", counted
                    // under "Uploaded/None", is gone along with the image.
                    Assert.Equal(new[] { "999" }, UArtikel.GetAll(unicorn, shop, "Artikel").Select(a => a.ShopId));
                    Assert.Empty(UArtikel.GetAll(unicorn, shop, "ArtikelBild"));
                });
                File.Delete(import);
            }
        }
    }
}
