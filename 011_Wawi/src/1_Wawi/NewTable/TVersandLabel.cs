/*
 * Maps tVersandLabel rows: binary label and export document data, a hash and a nullable timestamp,
 * read and written through the column list. None of these columns is flagged as a key field.
 */
using Draderel.Common.Database;
using System;

namespace Draderel.Wawi.JTL.NewTable {
    public sealed class TVersandLabel : WawiTable {
        #region Properties
        public override string TableName {
            get { return "tVersandLabel"; }
        }

        public byte[] Label { get; set; }
        public string Hash { get; set; }
        public DateTime? Zeitstempel { get; set; }
        public byte[] ExportDoc { get; set; }
        #endregion

        /// <summary>
        /// Byte arrays go through GenericColumn&lt;byte[]&gt;, while the nullable timestamp uses
        /// DateTimeColumn.
        /// </summary>
        protected override void RegisterColumns() {
            Columns.Add(new GenericColumn<byte[]>(() => Label, value => Label = value, "cLabel"));
            Columns.Add(new GenericColumn<string>(() => Hash, value => Hash = value, "cHash"));
            Columns.Add(new DateTimeColumn(() => Zeitstempel, value => Zeitstempel = value, "dZeitstempel"));
            Columns.Add(new GenericColumn<byte[]>(() => ExportDoc, value => ExportDoc = value, "cExportDoc"));
        }
    }
}
