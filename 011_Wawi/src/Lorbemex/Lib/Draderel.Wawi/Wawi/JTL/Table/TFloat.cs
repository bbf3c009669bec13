using Draderel.Common.Database;
using Draderel.Common.Exchange;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// The attribute table
    /// </summary>
    public sealed class TFloat : WawiTable
    {
        /// <summary>
        /// Gets the name of the table
        /// </summary>
        public override string TableName { get { return "tfloat"; } }

        /// <summary>
        /// Gets or sets the Value property
        /// </summary>
        public float Value { get; set; }

        /// <summary>
        /// Registers all columns of the table
        /// </summary>
        protected override void RegisterColumns()
        {
            base.RegisterColumns();

            // Only a value column is registered, with both trailing flags false, unlike the
            // k-prefixed key columns of the other tables.
            RegisterColumn("value", "Value", COLUMN_TYPE.FLOAT, typeof(TFloat).GetProperty("Value"), false, false);
        }
    }
}
