/*
 * Maps the tstueckliste table to an int kArtikel key and an fAnzahl quantity.
 */
namespace Draderel.Wawi.JTL.Table
{
	public sealed class TStueckliste : WawiTable
	{
		public override string TableName
		{
			get
			{
				return "tstueckliste";
			}
		}

		public int Artikel
		{
			get
			{
				return base.GetValue<int>("kArtikel");
			}
			set
			{
				base.SetValue<int>("kArtikel", value);
			}
		}

		/// <summary>
		/// Anzahl is a decimal, so a fractional amount such as 0.5 is kept exactly.
		/// </summary>
		public decimal Anzahl
		{
			get
			{
				return base.GetValue<decimal>("fAnzahl");
			}
			set
			{
				base.SetValue<decimal>("fAnzahl", value);
			}
		}

		protected override void RegisterColumns()
		{
		}
	}
}
