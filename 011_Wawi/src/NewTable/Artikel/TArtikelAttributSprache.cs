/*
 * Maps tArtikelAttributSprache rows onto properties: the kArtikelAttribut and kSprache columns,
 * plus a value held in text, integer, decimal and nullable date slots.
 */
using System;

namespace Draderel.Wawi.JTL.NewTable
{
	public sealed class TArtikelAttributSprache : WawiTable
	{
		public override string TableName
		{
			get { return "tArtikelAttributSprache"; }
		}

		public override bool HasId
		{
			get { return true; }
		}

		public int ArtikelAttribut { get; set; }
		public int Sprache { get; set; }
		public string WertVarchar { get; set; }
		public int WertInt { get; set; }
		public decimal WertDecimal { get; set; }
		public DateTime? WertDateTime { get; set; }

		protected override void RegisterColumns()
		{
			// Both key columns carry the true flag, unlike the four S-prefixed value columns.
			RegisterColumn("kArtikelAttribut", "ArtikelAttribut", true);
			RegisterColumn("kSprache", "Sprache", true);
			RegisterColumn("SWertVarchar", "WertVarchar");
			RegisterColumn("SWertInt", "WertInt");
			RegisterColumn("SWertDecimal", "WertDecimal");
			RegisterColumn("SWertDateTime", "WertDateTime");
		}
	}
}
