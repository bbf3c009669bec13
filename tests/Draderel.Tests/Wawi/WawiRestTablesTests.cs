using Draderel.Common.Database;
using Draderel.Interface;
using Draderel.Tests.Common;
using Draderel.Wawi.JTL.Table;
using Xunit;

namespace Draderel.Tests.Wawi
{
    /// <summary>The tables of 011's group R: a RalveZa text row and the wawi4_src stock view.</summary>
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
    }
}
