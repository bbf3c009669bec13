namespace Marketplace.MelmeFen
{
    /// <summary>
    ///     The members of the MelmeFen item that its generated piece (<c>tcylist_upload_items.cs</c>) lacks and the
    ///     connector sets: the lot, its categories, pictures and parcel.
    /// </summary>
    public partial class Item
    {
        public string LotType { get; set; }

        public string Lot { get; set; }

        public string Currency { get; set; }

        public Category[] Category { get; set; }

        public Image[] Images { get; set; }

        public string Packaging { get; set; }

        public float Weight { get; set; }

        public string Size { get; set; }

        public string Details { get; set; }
    }
}
