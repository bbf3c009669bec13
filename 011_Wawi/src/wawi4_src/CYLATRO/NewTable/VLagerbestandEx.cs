/*
 * Reads stock figures for one article from lagerbestandEx and returns the sum of two columns. The
 * three private properties give the static methods typed access to the fetched row.
 */
using Draderel.Common.Database;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.NewTable;

using Draderel.Shared.Utilities;
public class VLagerbestandEx : WawiTable
{
  public override string TableName => "lagerbestandEx";

  private decimal Verfuegbar => this.GetField<decimal>("fVerfuegbar");
  private decimal Reserviert => this.GetField<decimal>("fInBetriebnahme");
  private decimal EigenerBestand => this.GetField<decimal>("fEigenerBestand");

  protected override void RegisterColumns()
  {
    

  }

  public static decimal GetLagerbestand(DatabaseConnector wawi, Artikel artikel)
  {
    IResultSet queryResult = wawi.Query.Field("fVerfuegbar", "fInBetriebnahme", "fEigenerBestand").Server("lagerbestandEx").Container("kArtikel", artikel.Id).Execute();


    // Turns the result rows into VLagerbestandEx objects so the casts below can use the private
    // properties. With no row the stock is 0, and only the first row counts.
    queryResult.CreateObjects(new VLagerbestandEx());
    if (queryResult.Count == 0)
      return 0m;
    decimal lagerbestand = ((VLagerbestandEx)queryResult[0]).Verfuegbar + ((VLagerbestandEx)queryResult[0]).Reserviert;
    return lagerbestand;
  }

  public static decimal GetLokalerBestand(DatabaseConnector wawi, Artikel artikel)
  {
    IResultSet queryResult = wawi.Query.Field("fVerfuegbar", "fInBetriebnahme", "fEigenerBestand").Server("lagerbestandEx").Container("kArtikel", artikel.Id).Execute();
    queryResult.CreateObjects(new VLagerbestandEx());
    if (queryResult.Count == 0)
      return 0m;
    // Example: fEigenerBestand 7 and fInBetriebnahme 2 give 9, while GetLagerbestand with
    // fVerfuegbar 10 would give 12.
    decimal lagerbestand = ((VLagerbestandEx)queryResult[0]).EigenerBestand + ((VLagerbestandEx)queryResult[0]).Reserviert;
    return lagerbestand;
  }

}
