namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     A settings object of the Unicorn, kept as JSON under its key.
    /// </summary>
    public class USetting : TableObject
    {
        public static readonly Column Key = new Column("cKey");

        public override string TableName => "tSettings";

        public override bool HasId => false;

        public string Name { get; set; }

        public string Value { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("cKey", "Name");
            RegisterColumn("cValue", "Value");
        }
    }
}
