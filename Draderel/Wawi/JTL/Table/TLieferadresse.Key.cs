/*
 * Gives the delivery address's row key, read-only, as KLieferAdresse.
 */
namespace Draderel.Wawi.JTL.Table
{
    public sealed partial class TLieferadresse
    {
        /// <summary>The key, kLieferAdresse.</summary>
        public long KLieferAdresse
        {
            get { return Id; }
        }
    }
}
