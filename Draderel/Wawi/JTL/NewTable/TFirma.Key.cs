/*
 * Gives the company's row key, read-only, under the name cFirma.
 */
namespace Draderel.Wawi.JTL.NewTable
{
    public sealed partial class TFirma
    {
        /// <summary>The company's key (kFirma).</summary>
        public int cFirma
        {
            get { return Id; }
        }
    }
}
