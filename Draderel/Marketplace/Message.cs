namespace Draderel.Marketplace
{
    /// <summary>
    ///     A line for the upload log of a shop.
    /// </summary>
    public class Message
    {
        public Message(string text, MessageType type)
        {
            Text = text;
            Type = type;
        }

        public string Text { get; }

        public MessageType Type { get; }

        public override string ToString()
        {
            return Type + ": " + Text;
        }
    }
}
