namespace Draderel.Common.Database.Unicorn
{
    public partial class UShop
    {
        /// <summary>The shop's id in the Unicorn.</summary>
        public int UshopID => Id;

        /// <summary>The shop's id in the Unicorn.</summary>
        public int Shop_ID => Id;
    }
}
