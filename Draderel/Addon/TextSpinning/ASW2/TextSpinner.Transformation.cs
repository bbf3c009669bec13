using Draderel.Common.Text;
using komBAS.Common.Text.Homonyms;

namespace Draderel.Addon.TextSpinning.ASW2
{
    /// <summary>
    ///     The text spinner's last steps on a spun text: the komBAS basic rules, then the homonyms.
    /// </summary>
    public partial class TextSpinner
    {
        private string TransformBasicRules(string text)
        {
            return komBASTextEngine.TransformAllEx(text, new string[0]);
        }

        private string HomonymTransformation(string text)
        {
            return HomonymPackage.ReplaceHomonym(text);
        }
    }
}
