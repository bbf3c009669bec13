/*
 * Wraps a row of tZahlungsart as typed properties over GetField and SetField. It also offers a
 * static lookup that loads entries through ZahlungsartContainer and returns the one whose Id
 * matches. The lookup returns the container's Zahlungsart type, not a TZahlungsart, so it needs no
 * instance of this class.
 */
using Draderel.Common.Database;
using Draderel.Interface;
using Draderel.Interface.Containers;
using Draderel.Shared.Utilities;
using Draderel.Wawi.JTL.OldTable;

namespace Draderel.Wawi.JTL.NewTable
{
	public sealed class TZahlungsart : WawiTable
	{
      public override string TableName => "tZahlungsart";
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
			
			public string PrtString
			{
				get
				{
					return this.GetField<string>("cPrtString");

				}
				set
				{
					this.SetField("cPrtString", value);
				}
			}

      public byte Lastschrift
      {
        get
        {
          return this.GetField<byte>("nLastschrift");

        }
        set
        {
          this.SetField("nLastschrift", value);
        }
      }

      public string PrtStringVor
      {
        get
        {
          return this.GetField<string>("cPrtStringVor");

        }
        set
        {
          this.SetField("cPrtStringVor", value);
        }
      }

      /// <summary>
      /// The property name differs from its column: it reads and writes cPayPalPaymentOption.
      /// </summary>
      public string PaymentOption
      {
        get
        {
          return this.GetField<string>("cPayPalPaymentOption");

        }
        set
        {
          this.SetField("cPayPalPaymentOption", value);
        }
      }

      public string Konto
      {
        get
        {
          return this.GetField<string>("cKonto");

        }
        set
        {
          this.SetField("cKonto", value);
        }
      }

      public byte AusliefernVorZahlung
      {
        get
        {
          return this.GetField<byte>("nAusliefernVorZahlung");

        }
        set
        {
          this.SetField("nAusliefernVorZahlung", value);
        }
      }

      public byte Prioritaet
      {
        get
        {
          return this.GetField<byte>("nPrioritaet");

        }
        set
        {
          this.SetField("nPrioritaet", value);
        }
      }

      public byte MahnwesenAktiv
      {
        get
        {
          return this.GetField<byte>("nMahnwesenAktiv");

        }
        set
        {
          this.SetField("nMahnwesenAktiv", value);
        }
      }
      protected override void RegisterColumns()
      {
        
      }
      /// <summary>
      /// Returns null when the container holds no entry with the given id. Example: for id 5 and
      /// entries [null, Id 3, Id 5], the null token is skipped, Id 3 is passed over and the Id 5
      /// entry is returned.
      /// </summary>
      public static Zahlungsart GetZahlungsart(DatabaseConnector wawi, int zahlungsartId)
      {
        Newtonsoft.Json.Linq.JArray zahlungseingangsContainer = new ZahlungsartContainer(wawi, Interface.Containers.Factory.LoadType.Partially, zahlungsartId).Zahlungsarts;

        foreach (Newtonsoft.Json.Linq.JToken zahlungseingang in zahlungseingangsContainer)
        {
          // JSON null tokens are skipped before wrapping, so no Zahlungsart is ever built from a
          // null entry.
          if (zahlungseingang.Type == Newtonsoft.Json.Linq.JTokenType.Null) continue;

          Zahlungsart container = new(wawi, zahlungseingang);

          // The id is compared instead of simply taking the first entry, so a loaded entry with a
          // different id is never returned.
          if (container.Id == zahlungsartId)
            return container;
        }

        return null;
      }
    }
}
