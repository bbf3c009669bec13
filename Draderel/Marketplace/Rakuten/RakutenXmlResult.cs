/*
 * Reads whether a parsed Rakuten XML answer reports success: the first success element anywhere in
 * the document is trimmed, and its text picks one of three outcomes.
 */
using System.Linq;

namespace Draderel.Marketplace.Rakuten
{
    /// <summary>
    ///     The XML answer of the Rakuten API, <c>&lt;result&gt;&lt;success&gt;1|0|-1&lt;/success&gt;…&lt;/result&gt;</c>.
    /// </summary>
    public class RakutenXmlResult : XmlResult
    {
        public RakutenXmlResult(string xml)
            : base(xml)
        {
        }

        public override SuccessValue Success
        {
            get
            {
                string success = Document.Descendants("success").Select(e => e.Value.Trim()).FirstOrDefault();
                // Only exactly "1" or "-1" count, so " 1 " still gives Success, while "0", any
                // other text or no element at all (null) give Empty.
                return success == "1" ? SuccessValue.Success : success == "-1" ? SuccessValue.Error : SuccessValue.Empty;
            }
        }
    }
}
