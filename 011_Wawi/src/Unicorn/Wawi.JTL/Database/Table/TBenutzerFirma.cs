/*
 * Maps the tBenutzerFirma table, which links a user id to a company id and a client id, onto
 * integer properties over the WawiTable base and declares HasId as true.
 */
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.Table
{
    public sealed partial class TBenutzerFirma : WawiTable
    {
        public override string TableName { get { return "tBenutzerFirma"; } }

        public override bool HasId { get { return true; } }

        public int Benutzer { get { return GetInt(COL_BENUTZER); } set { SetValue(COL_BENUTZER, value); } }

        public int Firma { get { return GetInt(COL_FIRMA); } set { SetValue(COL_FIRMA, value); } }

        /// <summary>
        /// Mandant is stored under COL_FIRMAMANDANT, not under a column named after the property.
        /// </summary>
        public int Mandant { get { return GetInt(COL_FIRMAMANDANT); } set { SetValue(COL_FIRMAMANDANT, value); } }

        protected override void RegisterColumns()
        {
            Columns.Add(COL_ID);
            Columns.Add(COL_BENUTZER);
            Columns.Add(COL_FIRMA);
            Columns.Add(COL_FIRMAMANDANT);
        }
    }
}
