// Stand-in for komBAS's basic rule package (komBAS.Common.Text.BasicRules): it holds no rules.
using System.Collections.Generic;

namespace komBAS.Common.Text.BasicRules
{
    /// <summary>
    ///     The basic rules of the text engine, their spin markers and serial spins. The rule set is komBAS's licensed
    ///     data; the stand-in holds none.
    /// </summary>
    public static class BasicRulePackage
    {
        public static IEnumerable<string> getAllBasicRules()
        {
            return new string[0];
        }

        public static IEnumerable<string> getSpinMarker()
        {
            return new string[0];
        }

        public static IEnumerable<string> getSerialSpins()
        {
            return new string[0];
        }
    }
}
