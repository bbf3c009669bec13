/*
 * Maps the tsonderpreise table to kKundenGruppe and kShop as ints plus fNettoPreis, and each is
 * forwarded to WawiTable's GetValue<T> or SetValue<T>.
 */
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.Table
{
	public sealed class TSonderpreise : WawiTable
	{
		public override string TableName
		{
			get
			{
				return "tsonderpreise";
			}
		}

		public int KundenGruppe
		{
			get
			{
				return base.GetValue<int>("kKundenGruppe");
			}
			set
			{
				base.SetValue<int>("kKundenGruppe", value);
			}
		}

		public int Shop
		{
			get
			{
				return base.GetValue<int>("kShop");
			}
			set
			{
				base.SetValue<int>("kShop", value);
			}
		}

		/// <summary>
		/// fNettoPreis is typed decimal, so an amount such as 19.99 stays exact instead of being
		/// rounded as binary floating point.
		/// </summary>
		public decimal NettoPreis
		{
			get
			{
				return base.GetValue<decimal>("fNettoPreis");
			}
			set
			{
				base.SetValue<decimal>("fNettoPreis", value);
			}
		}

		protected override void RegisterColumns()
		{
		}
	}
}
