/*
 * Maps rows of the tBenutzer user table onto typed properties and adds two static helpers for the
 * account matched by UNICORN_LOGIN. Each property forwards to the WawiTable base's typed getters
 * and SetValue under a column constant. RestoreUnicornBenutzerpass blanks that account's password
 * and salt, and GetOrCreateUnicornBenutzer returns the account or, when it is absent, a new
 * unsaved row.
 */
using System;

using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.Table
{
    public sealed partial class TBenutzer : WawiTable
    {
        public override string TableName { get { return "tBenutzer"; } }

        public string Login { get { return GetString(COL_LOGIN); } set { SetValue(COL_LOGIN, value); } }

        public string Passwort { get { return GetString(COL_PASSWORT); } set { SetValue(COL_PASSWORT, value); } }

        public string Name { get { return GetString(COL_NAME); } set { SetValue(COL_NAME, value); } }

        public int Firma { get { return GetInt(COL_FIRMA); } set { SetValue(COL_FIRMA, value); } }

        public string Tel { get { return GetString(COL_TEL); } set { SetValue(COL_TEL, value); } }

        public string EMail { get { return GetString(COL_EMAIL); } set { SetValue(COL_EMAIL, value); } }

        public string Abteilung { get { return GetString(COL_ABTEILUNG); } set { SetValue(COL_ABTEILUNG, value); } }

        public string Fax { get { return GetString(COL_FAX); } set { SetValue(COL_FAX, value); } }

        public string Mobil { get { return GetString(COL_MOBIL); } set { SetValue(COL_MOBIL, value); } }

        public string Hinweis { get { return GetString(COL_HINWEIS); } set { SetValue(COL_HINWEIS, value); } }

        public Guid? Salt { get { return GetGuid(COL_SALT); } set { SetValue(COL_SALT, value); } }
        /// <summary>
        /// COL_GESPERRT, COL_SPRACHE, COL_KBEDIENERGRUPPE, COL_KMANDANT and COL_KMODULSYSTEM are
        /// registered although no typed property here wraps them.
        /// </summary>
        protected override void RegisterColumns()
        {
            Columns.Add(COL_ID);
            Columns.Add(COL_NAME);
            Columns.Add(COL_LOGIN);
            Columns.Add(COL_PASSWORT);
            Columns.Add(COL_FIRMA);
            Columns.Add(COL_GESPERRT);
            Columns.Add(COL_TEL);
            Columns.Add(COL_EMAIL);
            Columns.Add(COL_ABTEILUNG);
            Columns.Add(COL_FAX);
            Columns.Add(COL_MOBIL);
            Columns.Add(COL_HINWEIS);
            Columns.Add(COL_SPRACHE);
            Columns.Add(COL_KBEDIENERGRUPPE);
            Columns.Add(COL_KMANDANT);
            Columns.Add(COL_KMODULSYSTEM);
            Columns.Add(COL_SALT);
        }

        public static void RestoreUnicornBenutzerpass(DatabaseConnector wawi)
        {
            // Only the id, password and salt are selected, so the row saved below carries just
            // those three columns.
            WawiQuery query = new WawiQuery(wawi, "SELECT " + COL_ID + ", " + COL_PASSWORT + ", "+ COL_SALT +" FROM tBenutzer");
            query.Where(ColName.FormatCompareTo(EComparisonOperator.EQUALS, UNICORN_LOGIN));
            var row = query.ToSingleResult();

            // The connector is cloned before the null check, so it is created even when no row
            // matches. With no matching row the method returns without writing anything.
            var db = wawi.Clone("tBenutzer");
            if (row != null)
            {
                // On the fetched row the password is set to an empty string and the salt to
                // Guid.Empty, then SaveDataRow writes the row back through the cloned tBenutzer
                // connector.
                row.SetValue(COL_PASSWORT, string.Empty);
                row.SetValue(COL_SALT, Guid.Empty);
                db.SaveDataRow(row);
            }
        }

        public static TBenutzer GetOrCreateUnicornBenutzer(DatabaseConnector wawi)
        {
            // ToUpper uses the current culture, and the upper-cased login is the value the filter
            // below compares against.
            string ukuerzel = UNICORN_LOGIN.ToUpper();
            WawiQuery query = new WawiQuery(wawi, "SELECT * FROM tBenutzer");
            // Der Teil als String wird direkt zusammengebastelt:
            query.Where(ColName.FormatCompareTo(EComparisonOperator.EQUALS, ukuerzel));
            var row = query.ToSingleResult();

            if (row != null)
                return TBenutzer.FromDataRow(row);

            var db = wawi.Clone("tBenutzer");
            // The new row is returned without being saved here. The as cast gives null if
            // CreateNewDataRow returns something other than a TBenutzer.
            var benutzer = db.CreateNewDataRow() as TBenutzer;
            return benutzer;
        }
    }
}
