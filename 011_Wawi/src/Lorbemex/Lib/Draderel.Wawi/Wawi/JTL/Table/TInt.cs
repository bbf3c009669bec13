using Draderel.Common.Database;
using Draderel.Common.Exchange;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// The attribute table
    /// </summary>
    public sealed class TInt : WawiTable
    {
        /// <summary>
        /// Gets the name of the table
        /// </summary>
        public override string TableName { get { return "tint"; } }

        /// <summary>
        /// Gets or sets the Value property
        /// </summary>
        public long Value { get; set; }

        /// <summary>
        /// Registers all columns of the table
        /// </summary>
        protected override void RegisterColumns()
        {
            base.RegisterColumns();

            // The value column is LONG mapped to a long property, with both trailing flags false.
            RegisterColumn("value", "Value", COLUMN_TYPE.LONG, typeof(TInt).GetProperty("Value"), false, false);
        }
    }
}
