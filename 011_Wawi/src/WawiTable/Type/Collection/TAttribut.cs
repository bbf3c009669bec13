/*
 * Declares the row types for tAttribut and the per-language table tAttributSprache. Each type
 * lists its columns in RegisterColumns. Only TAttribut also registers a create statement, and only
 * TAttributSprache overrides HasId to return true.
 */
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Language;
using Draderel.Interface;
using Draderel.Wawi.JTL.NameTable;
using Draderel.Wawi.JTL.SelectTable;
using Draderel.Utils.NLog.Logger;
using Draderel.Utils.String;
using Draderel.Wawi.JTL.Extensions;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// Attribute definition row; the flag properties are bytes, not bools, and are registered with
    /// byte columns.
    /// </summary>
    public sealed class TAttribut : WawiTable
    {
        public override string TableName
        {
            get { return "tAttribut"; }
        }

        public byte IstMehrsprachig { get; set; }

        public byte IstFreifeld { get; set; }

        public int Sortierung { get; set; }

        public string Beschreibung { get; set; }

        public byte Bezugstyp { get; set; }

        public byte Ausgabeweg { get; set; }

        public byte IstStandard { get; set; }

        public int FeldTyp { get; set; }

        public string RegEx { get; set; }

        public string GruppeName { get; set; }

        /// <summary>
        /// The order of SetColumn calls is the order the columns are registered; SetSqlCreate comes
        /// after all of them.
        /// </summary>
        protected override void RegisterColumns()
        {
            SetColumn(Column.Byte(() => IstMehrsprachig));
            SetColumn(Column.Byte(() => IstFreifeld));
            SetColumn(Column.Int(() => Sortierung));
            SetColumn(Column.String(() => Beschreibung));
            SetColumn(Column.Byte(() => Bezugstyp));
            SetColumn(Column.Byte(() => Ausgabeweg));
            SetColumn(Column.Byte(() => IstStandard));
            SetColumn(Column.Int(() => FeldTyp));
            SetColumn(Column.String(() => RegEx));
            SetColumn(Column.String(() => GruppeName));
            SetSqlCreate(RegistedSqlTable.Attribut);
        }
    }

    /// <summary>
    /// Language row for an attribute, holding Name and WertListe for one Attribut and Sprache pair.
    /// </summary>
    public sealed class TAttributSprache : WawiTable
    {
        public override string TableName
        {
            get { return "tAttributSprache"; }
        }

        public override bool HasId
        {
            get { return true; }
        }

        public int Attribut { get; set; }

        public int Sprache { get; set; }

        public string Name { get; set; }

        public string WertListe { get; set; }

        /// <summary>
        /// No create statement is registered for this table, unlike TAttribut.
        /// </summary>
        protected override void RegisterColumns()
        {
            SetColumn(Column.Int(() => Attribut));
            SetColumn(Column.Int(() => Sprache));
            SetColumn(Column.String(() => Name));
            SetColumn(Column.String(() => WertListe));
        }
    }
}
