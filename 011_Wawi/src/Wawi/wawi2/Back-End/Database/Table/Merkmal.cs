/*
 * Exposes the tmerkmal table through typed properties that forward each read and write to
 * WawiTable under a fixed column name. The same class also declares
 * ITransformable<ArtikelAttribut>.
 */
using System;
using Draderel.Common.Exchange;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
	public sealed class TMerkmal : WawiTable, ITransformable<ArtikelAttribut>
	{
		public override string TableName
		{
			get
			{
				return "tmerkmal";
			}
		}

		public int Sort
		{
			get
			{
				return base.GetValue<int>("nSort");
			}
			set
			{
				base.SetValue<int>("nSort", value);
			}
		}

		public string Name
		{
			get
			{
				return base.GetValue<string>("cName");
			}
			set
			{
				base.SetValue<string>("cName", value);
			}
		}

		/// <summary>
		/// bGlobal is read and written as a byte, not a bool, so any value from 0 to 255 passes
		/// through unchanged.
		/// </summary>
		public byte Global
		{
			get
			{
				return base.GetValue<byte>("bGlobal");
			}
			set
			{
				base.SetValue<byte>("bGlobal", value);
			}
		}

		public string Typ
		{
			get
			{
				return base.GetValue<string>("cTyp");
			}
			set
			{
				base.SetValue<string>("cTyp", value);
			}
		}

		protected override void RegisterColumns()
		{
		}

		public ArtikelAttribut Convert()
		{
			return null;
		}
	}
}
