namespace Draderel.Common.Database.Unicorn
{
    /// <summary>A shipping method of a shop as the Unicorn last knew it (tVersandart), by its name in the Wawi.</summary>
    public class UVersandart : TableObject
    {
        public override string TableName => "tVersandart";

        public override bool AutoIncrement => true;

        public long Shop { get; set; }

        public string Name { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("id", "Id", true);
            RegisterColumn("kShop", "Shop");
            RegisterColumn("cName", "Name");
        }
    }
}
