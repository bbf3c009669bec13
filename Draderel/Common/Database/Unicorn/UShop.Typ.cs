namespace Draderel.Common.Database.Unicorn
{
    public partial class UShop
    {
        /// <summary>The shop software the shop runs on (tShop.cTyp: "OXID", …); null where it is none of them.</summary>
        public string Typ { get; set; }
    }
}
