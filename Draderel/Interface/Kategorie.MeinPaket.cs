namespace Draderel.Interface
{
    /// <summary>
    ///     What a MeinPaket category says of a category: its name on the shop's page, its description, its parent.
    /// </summary>
    public partial class Kategorie
    {
        /// <summary>The name the category's page in the shop shows.</summary>
        public string ShopseiteName { get; set; }

        /// <summary>The page name as the marketplace takes it (<see cref="ShopseiteName"/>, else the name).</summary>
        public string ShopSeiteName_Serialized
        {
            get { return ShopseiteName ?? Name; }
        }

        public string Beschreibung_HTML { get; set; }

        /// <summary>The id of the category above; 0 at the top.</summary>
        public long OverCategoryKey
        {
            get { return ParentId ?? 0; }
        }
    }
}
