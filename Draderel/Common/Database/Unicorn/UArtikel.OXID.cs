namespace Draderel.Common.Database.Unicorn
{
    public partial class UArtikel
    {
        /// <summary>The article's id in an OXID shop (oxarticles.OXID): its id in the shop.</summary>
        public string OXID
        {
            get { return ShopId; }
            set { ShopId = value; }
        }
    }
}
