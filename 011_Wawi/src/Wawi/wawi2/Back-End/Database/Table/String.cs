/*
 * Maps the tString table to a single property, Value, which reads and writes the cString column as
 * a string.
 */
namespace Draderel.Wawi.JTL.Table
{
	public sealed class TString : WawiTable
	{
		public override string TableName
		{
			get
			{
				return "tString";
			}
		}

		public string Value
		{
			get
			{
				return base.GetValue<string>("cString");
			}
			set
			{
				base.SetValue<string>("cString", value);
			}
		}

		protected override void RegisterColumns()
		{
		}
	}
}
