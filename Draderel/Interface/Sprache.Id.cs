namespace Draderel.Interface
{
    public partial class Sprache
    {
        /// <summary>The language's id in the Wawi (tSprache.kSprache), as the Wawi's tables name it: its <see cref="WawiObject.WawiId"/>.</summary>
        public long Id => WawiId;
    }
}
