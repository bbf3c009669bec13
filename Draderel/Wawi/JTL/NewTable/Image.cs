namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>A picture the Wawi holds of an exchange object: the kind of object, the object, the picture's key and file.</summary>
    public class Image
    {
        public Image(string type, Identifier owner, int id, string path)
        {
            Type = type;
            Owner = owner;
            Id = id;
            Path = path;
        }

        public string Type { get; }

        public Identifier Owner { get; }

        /// <summary>The picture's key in the Wawi (kBild).</summary>
        public int Id { get; }

        public string Path { get; }
    }
}
