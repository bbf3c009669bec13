/*
 * Checks Land's lookups and lists. DE is found by ISO code, three-letter code, German or English
 * name in any case and the 0049 prefix, each time as the same instance, and unknown input gives
 * null. The lists are checked by criteria: DACH, EU and continent.
 */
using Draderel.Interface;
using Xunit;

namespace Draderel.Tests.Interface
{
    public class LandTests
    {
        [Fact]
        public void FindsCountriesByIsoCodeNameAndPhonePrefix()
        {
            Assert.Same(Land.DE, Land.GetLandFromIso("DE"));
            Assert.Same(Land.DE, Land.GetLand("deu"));
            Assert.Same(Land.DE, Land.GetLand("Deutschland"));
            Assert.Same(Land.DE, Land.GetLand("germany"));
            Assert.Same(Land.DE, Land.GetLand("0049"));
            Assert.Null(Land.GetLand("Atlantis"));
            Assert.Null(Land.GetLandFromIso("XX"));
        }

        [Fact]
        public void ListsCountriesByCriteria()
        {
            // Dach is compared as an ordered sequence, so GetLaender must return DE, AT and CH in
            // exactly this order.
            Assert.Equal(new[] { Land.DE, Land.AT, Land.CH }, Land.GetLaender(LandKriterien.Dach));
            var eu = Land.GetLaender(LandKriterien.EU);
            Assert.Contains(Land.AT, eu);
            Assert.DoesNotContain(Land.CH, eu);
            Assert.All(Land.GetLaender(LandKriterien.Afrika), land => Assert.Equal("Afrika", land.Kontinent));
        }
    }
}
