namespace Draderel.Common.Database.Licence
{
    /// <summary>
    ///     The licence of this Unicorn: whether it is active (encrypted), and how many workers it allows.
    /// </summary>
    public class ULicence : TableObject
    {
        public override string TableName => "tLicence";

        public override bool AutoIncrement => true;

        public string Active { get; set; }

        public int? ThreadCount { get; set; }

        public int? ThrottleAction { get; set; }

        protected override void RegisterColumns()
        {
            RegisterColumn("kLicence", "Id");
            RegisterColumn("cActive", "Active");
            RegisterColumn("nThreadCount", "ThreadCount");
            RegisterColumn("nThrottleAction", "ThrottleAction");
        }
    }
}
