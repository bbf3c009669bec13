/*
 * Maps each tbenutzerrechte row as a pair of integer keys, kBenutzer and kRecht, read and written
 * through the WawiTable base with no extra registered columns.
 */
using System;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// Benutzerrechte.
    /// <para>
    /// <see cref="WawiType.Common"/>
    /// </para>
    /// </summary>
    public sealed class TBenutzerrechte : WawiTable
    {
        public override string TableName
        {
            get { return "tbenutzerrechte"; }
        }

        [TableColumn("kBenutzer")]
        public Int32 Benutzer { get; set; }

        [TableColumn("kRecht")]
        public Int32 Rechte { get; set; }

        protected override void RegisterColumns()
        {
        }
    }
}
