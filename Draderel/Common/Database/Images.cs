namespace Draderel.Common.Database
{
    /// <summary>A picture the Unicorn keeps (tImages): its name, what it is a picture of, and its data.</summary>
    public class Images : TableObject
    {
        /// <summary>What a picture is a picture of.</summary>
        public enum ImageTypes
        {
            Attribut,
        }

        private readonly DatabaseConnector database;

        private Images()
        {
        }

        /// <param name="database">The Unicorn the picture is kept in.</param>
        public Images(DatabaseConnector database)
        {
            this.database = database;
        }

        public override string TableName => "tImages";

        public override bool AutoIncrement => true;

        public string Name { get; set; }

        public ImageTypes Type { get; set; }

        public byte[] Image { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("cName", nameof(Name));
            RegisterColumn("cType", nameof(Type));
            RegisterColumn("bImage", nameof(Image));
        }

        /// <summary>Writes the picture: a new one gets its key.</summary>
        public void Save()
        {
            Save(database);
        }
    }
}
