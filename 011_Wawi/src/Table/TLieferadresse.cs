/*
 * Loads the delivery address of an order from "tlieferadresse" and turns it into an Anschrift.
 * GetAnschrift looks the row up by the order's delivery id. It replaces the row's ISO field with
 * the code of the matching TLand, or "DE" when none is found. It then calls Convert, which packs
 * the registered column names and values together with the row's key.
 */
using System;
using System.Linq;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Exchange;
using Draderel.Common.Database.Unicorn;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{

    public sealed partial class TLieferadresse : WawiTable, ITransformable<Anschrift>
    {
        public override string TableName { get { return "tlieferadresse"; } }

        public long Kunde { get; set; }
        public string Firma { get; set; }
        public string Anrede { get; set; }
        public string Titel { get; set; }
        public string Vorname { get; set; }
        public string Name { get; set; }
        public string Strasse { get; set; }
        public string PLZ { get; set; }
        public string Ort { get; set; }
        public string Land { get; set; }
        public string Tel { get; set; }
        public string Zusatz { get; set; }
        public string AdressZusatz { get; set; }
        public string PostID { get; set; }
        public string Mobil { get; set; }
        public string Mail { get; set; }
        public string Fax { get; set; }
        public string Bundesland { get; set; }
        public string ISO { get; set; }

        protected override void RegisterColumns()
        {

           this.Columns.Add(new WawiColumn { Name = "kLieferAdresse", Param = ParameterType.Key });
           this.Columns.Add(new WawiColumn { Name = "cPLZ", Param = ParameterType.PLZ });

        }

        public static Anschrift GetAnschrift(DatabaseConnector wawi, Bestellung bestellung)
        {

            // int.Parse throws FormatException when Liefer.ID is not numeric, e.g. "12a".
            TLieferadresse anschrift = (TLieferadresse) wawi.GetByPrimaryKey(typeof(TLieferadresse), int.Parse(bestellung.Liefer.ID));

            if (anschrift == null)

            return null;

            TLand land = TLand.GetLand(wawi, anschrift.ISO);
            // Example: if GetLand finds no country for the stored ISO, the address is passed on
            // with "DE".
            anschrift.ISO = land != null ? land.CISO : "DE";

            return anschrift.Convert();

        }

        public Anschrift Convert()
        {

            // Field and Value mark the row's kLieferAdresse as the identifying field of the
            // Anschrift.
            return new Anschrift(new Configuration
            {
                Field = Anschrift.FIELD_ID,
                Value = BuildPrimaryKey(this.KLieferAdresse),
                Attributes = Columns.Select(column => column.Name).ToArray(),
                Values = Columns.Select(column => column.Value).ToArray(),
                Reference = this

            });

        }
    }

}
