namespace bidder.version1
{
    /// <summary>
    ///     An item in a MelmeFen bidder update: the operation on it ("stop" ends its sale), its id and name.
    /// </summary>
    public class Item
    {
        public string @operator;

        public long item_id;

        public string name;
    }
}
