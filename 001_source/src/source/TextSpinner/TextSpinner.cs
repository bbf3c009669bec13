/*
 * Rewrites an article's description texts when textspinningActive is set. OnCreate only points the
 * text engine at a working directory. Apply spins each long text, then either fills an empty short
 * text from the long one or spins the existing short text. SpinText transforms only text in which
 * IsPrepared finds an applicable basic rule.
 */
using System;
using Draderel.Common.Database;
using Draderel.Interface;
using Draderel.Common.Text;
using komBAS.Common.Text.BasicRules;
using komBAS.Common.Text.Homonyms;
using Draderel.Utils;

namespace Draderel.Addon.TextSpinning.ASW2
{
    public partial class TextSpinner : AddonConnector
    {
        /// <summary>
        /// Starts as false; Apply does nothing while it stays false.
        /// </summary>
        public bool textspinningActive = false;

        public override void OnCreate(DatabaseConnector wawi, DatabaseConnector unicorn)
        {
            komBASTextEngine.SetWorkingDirectory = "\\\\fileserver.example\\Laufwerk_H\\Sonstiges\\KomBAS_Textgenerierung\\";
        }
        public override void Apply(DatabaseConnector wawi, DatabaseConnector unicorn, Artikel artikel)
        {
            if (!textspinningActive) return;
            // ARTIKELNR is added before the loop and removed inside it, so only the first
            // description is processed while it is present.
            artikel.Attribute_Arr.Add(new ArtikelAttribut("ARTIKELNR", artikel.ArtNr));

            foreach (ArtikelBeschreibung desc in artikel.Beschreibung_Arr)
            {
                desc.Langtext = SpinText(desc.Langtext);

                // For an empty short text, a long text under 100 characters is copied trimmed with
                // "..." appended. Otherwise the already spun long text is replaced and spun again,
                // cut to 100 characters and given "...", so it has at most 103 characters.
                if (desc.Kurztext.Length == 0)
                    desc.Kurztext = desc.Langtext.Length < 100 ?
                                    desc.Langtext.Trim() + "..." :
                                    CutText(SpinText(AutoReplaceText(desc.Langtext)), 100).Trim() + "...";
                else
                    desc.Kurztext = SpinText(AutoReplaceText(desc.Kurztext));

                artikel.RemoveAttribut("ARTIKELNR");
            }
        }

        private string SpinText(string inputText)
        {
            // Null or empty input is returned as it is.
            if (String.IsNullOrEmpty(inputText)) return inputText;
            if (!IsPrepared(inputText))
            {
                var text = komBASTextEngine.TransformAllEx(AutoReplaceText(inputText), new string[] {
                    "KomBAS-Textgenerierung", "Textspinning", "Textoptimierung", "Textumschreibung", "SEO-Text", "Textspinning Bot",
                    "textservice.example-Textspinning", "SEO-Textspinning", "Produkttexte", "Umschreiben", "info@textservice.example", 
                    "textservice.example", "Suchmaschinenoptimierung", "SEO", "KomBAS", "Beispiel Webagentur", "noindex,nofollow",
                    "samp/leseller", "sam/pleseller", "samp/le/seller", "ebott", "u/000000", "u000000", "eba/ytt", "Textveredelung", "Textspinning-Technologie" });
                // Order: homonym replacement, engine transform with the given string list, basic
                // rules, then a second homonym pass.
                return HomonymTransformation(TransformBasicRules(text));
            }
            return inputText;
        }

        private static string CutText(string text, int maxLength)
        {
            return text.Length > maxLength ? text.Substring(0, maxLength) : text;
        }

        /// <summary>
        /// All replacement is delegated to HomonymPackage.ReplaceHomonym.
        /// </summary>
        public string AutoReplaceText(string inputText, int minWordLength = 4)
        {
            return HomonymPackage.ReplaceHomonym(inputText);
        }

        /// <summary>
        /// Returns false as soon as a basic rule occurs in the text, ignoring rules that contain
        /// the numbered marker pattern for any spin marker and serial spin, in plain or
        /// backslash-escaped form.
        /// </summary>
        private bool IsPrepared(string inputText)
        {
            foreach (string rule in BasicRulePackage.getAllBasicRules())
                foreach (string spinMarker in BasicRulePackage.getSpinMarker())
                    foreach (string spin in BasicRulePackage.getSerialSpins())
                        if (rule.IndexOf("#1§ | §2#;" + spinMarker + "." + spin + ".1") < 0 && rule.IndexOf("#1\\§ | \\§2#;" + spinMarker + "." + spin + ".1") < 0 && inputText.IndexOf(rule) >= 0)
                            return false;
            return true;
        }
    }
}
