namespace Draderel.Wawi.JTL.Table
{
    public sealed partial class TKundenGruppe
    {
        /// <summary>The group's key in the Wawi (kKundengruppe).</summary>
        public int KKundenGruppe
        {
            get { return Id; }
            set { Id = value; }
        }
    }
}
