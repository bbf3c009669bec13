/*
 * Maps the tBenutzerrechte table, which pairs a user value with a rights value, onto long
 * properties over the WawiTable base.
 */
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.Table
{
    public sealed partial class TBenutzerrechte : WawiTable
    {
        public override string TableName { get { return "tBenutzerrechte"; } }

        /// <summary>
        /// Benutzer is a long here, while TBenutzerFirma and TLieferschein read their Benutzer
        /// columns as int.
        /// </summary>
        public long Benutzer { get { return GetLong(COL_BENUTZER); } set { SetValue(COL_BENUTZER, value); } }

        public long Rechte { get { return GetLong(COL_RECHTE); } set { SetValue(COL_RECHTE, value); } }
        
        protected override void RegisterColumns()
        {
            Columns.Add(COL_ID);
            Columns.Add(COL_BENUTZER);
            Columns.Add(COL_RECHTE);
        }
    }
}
