/*
 * Wraps a row of tZahlung as typed properties, where every getter and setter passes a fixed column
 * name to GetField or SetField, so renaming a column means changing both accessors of its
 * property. Unlike TPreisDetail, it leaves HasId at the base default.
 */
using Draderel.Common.Database;
using Draderel.Interface;
using Draderel.Shared.Utilities;

namespace Draderel.Wawi.JTL.NewTable;
using System;

public sealed class TZahlung : WawiTable
{
    public override string TableName => "tZahlung";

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
    /// Read as DateTime? so the column can hold no date, while every other value type in this class
    /// is non-nullable.
    /// </summary>
    public DateTime? Datum
    {
        get
        {
            return this.GetField<DateTime?>("dDatum");

        }
        set
        {
            this.SetField("dDatum", value);
        }
    }

    public decimal Betrag
    {
        get
        {
            return this.GetField<decimal>("fBetrag");

        }
        set
        {
            this.SetField("fBetrag", value);
        }
    }

    public int Bestellung
    {
        get
        {
            return this.GetField<int>("kBestellung");

        }
        set
        {
            this.SetField("kBestellung", value);
        }
    }

    public int Benutzer
    {
        get
        {
            return this.GetField<int>("kBenutzer");

        }
        set
        {
            this.SetField("kBenutzer", value);
        }
    }

    /// <summary>
    /// Held as a byte rather than a bool, like KeinExport, so callers compare it against numbers
    /// instead of true or false.
    /// </summary>
    public byte Anzahlung
    {
        get
        {
            return this.GetField<byte>("nAnzahlung");

        }
        set
        {
            this.SetField("nAnzahlung", value);
        }
    }

    public string Hinweis
    {
        get
        {
            return this.GetField<string>("cHinweis");

        }
        set
        {
            this.SetField("cHinweis", value);
        }
    }

    public int Zahlungsart
    {
        get
        {
            return this.GetField<int>("kZahlungsart");

        }
        set
        {
            this.SetField("kZahlungsart", value);
        }
    }

    public byte KeinExport
    {
        get
        {
            return this.GetField<byte>("nKeinExport");

        }
        set
        {
            this.SetField("nKeinExport", value);
        }
    }

    public string SKRManuell
    {
        get
        {
            return this.GetField<string>("cSKRManuell");

        }
        set
        {
            this.SetField("cSKRManuell", value);
        }
    }
		
    /// <summary>
    /// Unlike the other columns here, this column name has no type prefix, and it is passed exactly
    /// as written.
    /// </summary>
    public string ExternalTransactionId
    {
        get
        {
            return this.GetField<string>("externalTransactionId");

        }
        set
        {
            this.SetField("externalTransactionId", value);
        }
    }
    

    /// <summary>
    /// Empty: no column metadata is registered, so the name strings above are the only link to the
    /// table's columns.
    /// </summary>
    protected override void RegisterColumns()
    {
      
    }

}
