using System.Text.RegularExpressions;

namespace Draderel.Marketplace.Hood
{
    /// <summary>
    ///     The text an alias of an auction's description stands for.
    /// </summary>
    public static class VariableItemsGenerator
    {
        /// <summary>The alias's text at Hood: its name (Hood shows it as written).</summary>
        public static string ItemGeneratorReplacedByPatternInDescriptionHood(Match match)
        {
            return match.Groups["name"].Value;
        }
    }
}
