namespace Draderel.Wawi.JTL.NewTable
{
using System;
using System.Runtime.CompilerServices;
using Draderel.Common;
using Draderel.Common.Exchange;
using Draderel.Interface;
using Draderel.Common.Database;


    /// <summary>
    /// Row of the twarenlager table, and convertible into WarenLager through ITransformable.
    /// Properties drop the column prefix, and some are renamed further: kBenutzer is User,
    /// kFulfillmentHaus is Fulfillment, and FulfillmentEmpfaengerFirma is EmpfaengerFirma. cD1Name
    /// through cD5Typ become Dimension1Name through Dimension5Typ. When matching SQL, search by the
    /// column name in the comments, not by the property name. The five dimension groups share one
    /// shape: a name of up to 50 chars, a separator of up to 2 chars, and a byte length and a byte
    /// type. A change to one group should be kept in step with the other four. The maximum lengths
    /// in the comments are not checked by the setters, which are plain auto-properties.
    /// </summary>
    public sealed class TWarenLager : WawiTable, ITransformable<WarenLager>
    {
        /// <summary>
        /// Lower-case table name, unlike tWaehrung.
        /// </summary>
        public override string TableName { [MethodImpl(MethodImplOptions.NoInlining)]get { return "twarenlager"; } }

        // Name
        // variable length string (max 50 chars)
        public string Name { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cKuerzel
        // variable length string (max 20 chars)
        public string Kuerzel { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cLagerTyp
        // variable length string (max 10 chars)
        public string LagerTyp { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cBeschreibung
        // variable length string (max 100 chars)
        public string Beschreibung { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cStrasse
        // variable length string (max 50 chars)
        public string Strasse { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cPLZ
        // variable length string (max 20 chars)
        public string PLZ { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cOrt
        // variable length string (max 50 chars)
        public string Ort { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cLand
        // variable length string (max 50 chars)
        public string Land { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cAnsprechpartner_Anrede
        // variable length string (max 20 chars)
        public string AnsprechpartnerAnrede { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cAnsprechpartner_Vorname
        // variable length string (max 30 chars)
        public string AnsprechpartnerVorname { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cAnsprechpartner_Name
        // variable length string (max 50 chars)
        public string AnsprechpartnerName { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cAnsprechpartner_Tel
        // variable length string (max 30 chars)
        public string AnsprechpartnerTel { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cAnsprechpartner_Fax
        // variable length string (max 30 chars)
        public string AnsprechpartnerFax { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cAnsprechpartner_EMail
        // variable length string (max 50 chars)
        public string AnsprechpartnerEMail { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cAnsprechpartner_Abteilung
        // variable length string (max 50 chars)
        public string AnsprechpartnerAbteilung { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cBundesland
        // variable length string (max 50 chars)
        public string Bundesland { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // kFirma
        // int
        public int Firma { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // kBenutzer
        // int
        public int User { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // kFulfillmentHaus
        // byte
        public byte Fulfillment { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // nLagerplatzVerwaltung
        // byte
        public byte LagerplatzVerwaltung { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // nAuslieferungsPrio
        // int
        public int AuslieferungsPrio { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // nPackstationAktiv
        // byte
        public byte PackStationAktiv { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cD1Name
        // variable length string (max 50 chars)
        public string Dimension1Name { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cD1Trennzeichen
        // variable length string (max 2 chars)
        public string Dimension1Trennzeichen { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // nD1Laenge
        // byte
        public byte Dimension1Laenge { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // nD1Typ
        // byte
        public byte Dimension1Typ { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cD2Name
        // variable length string (max 50 chars)
        public string Dimension2Name { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cD2Trennzeichen
        // variable length string (max 2 chars)
        public string Dimension2Trennzeichen { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // nD2Laenge
        // byte
        public byte Dimension2Laenge { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // nD2Typ
        // byte
        public byte Dimension2Typ { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cD3Name
        // variable length string (max 50 chars)
        public string Dimension3Name { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cD3Trennzeichen
        // variable length string (max 2 chars)
        public string Dimension3Trennzeichen { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // nD3Laenge
        // byte
        public byte Dimension3Laenge { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // nD3Typ
        // byte
        public byte Dimension3Typ { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cD4Name
        // variable length string (max 50 chars)
        public string Dimension4Name { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cD4Trennzeichen
        // variable length string (max 2 chars)
        public string Dimension4Trennzeichen { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // nD4Laenge
        // byte
        public byte Dimension4Laenge { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // nD4Typ
        // byte
        public byte Dimension4Typ { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cD5Name
        // variable length string (max 50 chars)
        public string Dimension5Name { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // cD5Trennzeichen
        // variable length string (max 2 chars)
        public string Dimension5Trennzeichen { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // nD5Laenge
        // byte
        public byte Dimension5Laenge { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // nD5Typ
        // byte
        public byte Dimension5Typ { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // FulfillmentEmpfaengerFirma
        // variable length string (max 50 chars)
        public string EmpfaengerFirma { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // kQuellLager
        // int
        public int QuellLager { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // kZielLager
        // int
        public int ZielLager { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        // nAktiv
        // byte
        public byte Aktiv { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }


        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void RegisterColumns()
        {
        }
        /// <summary>
        /// Required by ITransformable&lt;WarenLager&gt;, so its name and signature must stay as
        /// they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public WarenLager Convert()
        {
            return null;
        }
    }
}
