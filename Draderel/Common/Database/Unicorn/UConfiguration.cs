namespace Draderel.Common.Database.Unicorn
{
    /// <summary>A configuration value of the Unicorn (the standard customer group, …).</summary>
    public class UConfiguration : TableObject
    {
        public override string TableName => "uConfiguration";

        public string Value { get; set; }
    }
}
