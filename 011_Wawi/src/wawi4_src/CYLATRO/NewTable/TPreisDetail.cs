/*
 * Maps one row of tPreisDetail to typed properties, each reading or writing its column by name
 * through GetField and SetField from the base class.
 */
using Draderel.Common.Database;
using Draderel.Shared.Utilities;

namespace Draderel.Wawi.JTL.NewTable;
public sealed class TPreisDetail : WawiTable
{

  #region PROPERTIES
  public override string TableName => "tPreisDetail";

  /// <summary>
  /// Declares an id column for this table; the other table classes in this folder leave HasId at
  /// the base default.
  /// </summary>
  public override bool HasId => true;

  
  public int Preis
  {
    get
    {
      return this.GetField<int>("kPreis");
    }

    set
    {
      this.SetField("kPreis", value);
    }
  }

  
  public int AnzahlAb
  {
    get
    {
      return this.GetField<int>("nAnzahlAb");
    }

    set
    {
      this.SetField("nAnzahlAb", value);
    }
  }
  
  public decimal NettoPreis
  {
    get
    {
      return this.GetField<decimal>("fNettoPreis");
    }

    set
    {
      this.SetField("fNettoPreis", value);
    }
  }

  
  public decimal Prozent
  {
    get
    {
      return this.GetField<decimal>("fProzent");
    }

    set
    {
      this.SetField("fProzent", value);
    }
  }
  #endregion
  /// <summary>
  /// Empty: no columns are registered here, so the properties reach their columns only through the
  /// name strings.
  /// </summary>
  protected override void RegisterColumns()
  {
    
  }

}
