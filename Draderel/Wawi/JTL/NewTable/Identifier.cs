namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>What an exchange object's part belongs to: the kind of object (<c>"eigenschaftwert"</c>) and its Wawi id.</summary>
    public class Identifier
    {
        public Identifier(string type, long id)
        {
            Type = type;
            Id = id;
        }

        public string Type { get; }

        public long Id { get; }
    }
}
