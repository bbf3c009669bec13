using System;

namespace Draderel.Interface
{
    public partial class Var
    {
        /// <summary>The functions over the variables of texts such as the Wawi's running numbers.</summary>
        public static class Functions
        {
            /// <summary>
            ///     The text with the variables of the date replaced: %year% (2012), %month% (12), %now% (20121224); the
            ///     others (an article's %SKU%, a counter's %7N%) are left for whoever knows their values.
            /// </summary>
            public static string FillVariables(string input)
            {
                if (input == null)
                {
                    return null;
                }
                DateTime now = DateTime.Now;
                return input.Replace("%year%", now.ToString("yyyy")).Replace("%month%", now.ToString("MM")).Replace("%now%", now.ToString("yyyyMMdd"));
            }
        }
    }
}
