/*
 * Checks that Steuer.GetSteuer returns the shared instances for the known rates and a new Steuer
 * carrying any other rate.
 */
using Draderel.Interface;
using Xunit;

namespace Draderel.Tests.Interface
{
    public class SteuerTests
    {
        [Fact]
        public void MapsRatesToTheKnownRatesAndKeepsOthers()
        {
            Assert.Same(Steuer.MwSt19, Steuer.GetSteuer(19m));
            Assert.Same(Steuer.MwSt7, Steuer.GetSteuer(7.0m));
            Assert.Same(Steuer.NoMwSt, Steuer.GetSteuer(0m));
            Assert.Same(Steuer.MwSt10P7, Steuer.GetSteuer(10.7m));
            // 13.50001 still gives MwSt13P5, so the matching tolerates a small deviation from the
            // known rate.
            Assert.Same(Steuer.MwSt13P5, Steuer.GetSteuer(13.50001m));
            Steuer other = Steuer.GetSteuer(11m);
            Assert.Equal(11m, other.Satz);
        }
    }
}
