/*
 * Exposes rows of standardArtikel as typed properties that read and write their columns by name
 * through GetField and SetField. It also has a static check, UseLagerbestand, that does not touch
 * the database.
 */
using Draderel.Common.Database;
using Draderel.Interface;
using Draderel.Shared.Utilities;
using Draderel.Wawi.JTL.NewTable;
using Draderel.Wawi.JTL.OldTable;

namespace Draderel.Wawi.JTL.NewTable
{
  public class VStandardArtikel : WawiTable
  {
    public override string TableName => "standardArtikel";
    /// <summary>
    /// Read as long, while VaterArtikel uses int, so values from the two need a conversion to be
    /// compared or assigned.
    /// </summary>
    public long Artikel {
			get
			{
				return this.GetField<long>("kArtikel");

			}
			set
			{
				this.SetField("kArtikel", value);
			}
		}
		
		public string ArtNr
		{
			get
			{
				return this.GetField<string>("cArtNr");

			}
			set
			{
				this.SetField("cArtNr", value);
			}
		}
		
		public string Name
		{
			get
			{
				return this.GetField<string>("cName");

			}
			set
			{
				this.SetField("cName", value);
			}
		}
		
		/// <summary>
		/// Stored in a c-prefixed column but read as bool, as are LagerAktiv and LagerKleinerNull.
		/// </summary>
		public bool Aktiv {
			get
			{
				return this.GetField<bool>("cAktiv");

			}
			set
			{
				this.SetField("cAktiv", value);
			}
		}
		
		public System.DateTime? Erscheinungsdatum {
			get
			{
				return this.GetField<System.DateTime?>("dErscheinungsdatum");

			}
			set
			{
				this.SetField("dErscheinungsdatum", value);
			}
		}
		
		public int VaterArtikel
		{
			get
			{
				return this.GetField<int>("kVaterArtikel");

			}
			set
			{
				this.SetField("kVaterArtikel", value);
			}
		}
		
		public bool LagerAktiv {
			get
			{
				return this.GetField<bool>("cLagerAktiv");

			}
			set
			{
				this.SetField("cLagerAktiv", value);
			}
		}
		
		public bool LagerKleinerNull {
			get
			{
				return this.GetField<bool>("cLagerKleinerNull");

			}
			set
			{
				this.SetField("cLagerKleinerNull", value);
			}
		}

    protected override void RegisterColumns()
    {
      
    }

    /// <summary>
    /// Returns true for every call; neither the connector nor the article is read.
    /// </summary>
    public static bool UseLagerbestand(DatabaseConnector wawi, Draderel.Interface.Artikel artikel)
    {
      return true;
    }

  }
}
