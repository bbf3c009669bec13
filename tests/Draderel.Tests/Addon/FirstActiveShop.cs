using Xunit;

namespace Draderel.Tests.Addon
{
    /// <summary>
    ///     The EAN addon reads its settings from the first active shop of the Unicorn: its tests run alone.
    /// </summary>
    [CollectionDefinition(nameof(FirstActiveShop), DisableParallelization = true)]
    public class FirstActiveShop
    {
    }
}
