using System.Text.RegularExpressions;

namespace Draderel.Marketplace.Hood
{
    /// <summary>
    ///     The placeholders of an auction's description: aliases (<c>{{ALIAS:name}}</c>) that are replaced, and the
    ///     template marks (<c>{{TEMPLATE:…}}</c>) that are taken out.
    /// </summary>
    public static class Global
    {
        public static readonly Regex AliasReplacerRegex = new Regex(@"\{\{ALIAS:(?<name>[^}]*)\}\}");

        public static readonly Regex AliasTemplateRegex = new Regex(@"\{\{TEMPLATE:[^}]*\}\}");
    }
}
