namespace Draderel.Wawi.JTL.NewTable
{
    public sealed partial class TBild
    {
        /// <summary>The picture's file: where the Wawi took it from (cQuelle).</summary>
        public string GetPath()
        {
            return Quelle;
        }
    }
}
