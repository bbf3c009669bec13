/*
 * The DeutschePost carrier, also recognised as "Deutsche Post", "DP" or "Post_DE".
 */
namespace Draderel.Common.Exchange.Logistiker
{
    public class DeutschePost : LogistikerBase
    {
        public DeutschePost()
            : base("DeutschePost", "Deutsche Post", "DP", "Post_DE")
        {
        }
    }
}
