namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>The kinds of shop in the Wawi's tShop (nTyp).</summary>
    public enum enumShopTyp
    {
        /// <summary>A shop the Unicorn created in the Wawi for a Draderel shop (<see cref="TShop.CreateShop"/>).</summary>
        Draderel_Shop,
    }
}
