namespace Draderel.Interface
{
    public partial class Sprache
    {
        public Sprache()
        {
        }

        /// <summary>The language of the Wawi's id (tSprache.kSprache).</summary>
        public Sprache(long wawiId)
        {
            WawiId = wawiId;
        }
    }
}
