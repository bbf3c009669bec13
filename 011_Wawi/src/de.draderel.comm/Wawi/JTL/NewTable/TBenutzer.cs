/*
 * Maps the tbenutzer table to typed properties and maintains the user row whose login is
 * 'unicorn'. GetOrCreateUnicornBenutzer looks that row up, and inserts it from settings and shop
 * data when it is absent. RestoreUnicornBenutzerpass rewrites that row's password column in place.
 */
using System;
using System.Linq;

using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// Benutzer.
    /// <para>
    /// <see cref="WawiType.Common"/>
    /// </para>
    /// </summary>
    public sealed partial class TBenutzer : WawiTable
    {
        public override string TableName
        {
            get { return "tbenutzer"; }
        }

        [TableColumn("cLogin")]
        public string Login { get; set; }

        [TableColumn("cPass")]
        public string Passwort { get; set; }

        [TableColumn("cName")]
        public string Name { get; set; }

        [TableColumn("kFirma")]
        public Int32 Firma { get; set; }

        [TableColumn("cTel")]
        public string Tel { get; set; }

        [TableColumn("cMail")]
        public string EMail { get; set; }

        [TableColumn("cAbteilung")]
        public string Abteilung { get; set; }

        [TableColumn("cFax")]
        public string Fax { get; set; }

        [TableColumn("cMobil")]
        public string Mobil { get; set; }

        [TableColumn("cHinweis")]
        public string Hinweis { get; set; }

        /// <summary>
        /// Nullable, so a row may hold no salt; users created below get a fresh random Guid.
        /// </summary>
        [TableColumn("cpwsalt")]
        public Guid? Salt { get; set; }

        protected override void RegisterColumns()
        {
        }

        /// <summary>
        /// Updates existing rows only, so nothing changes until the 'unicorn' login exists; the
        /// password is a bound parameter, not spliced into the SQL text.
        /// </summary>
        public static void RestoreUnicornBenutzerpass(DatabaseConnector wawi)
        {
            wawi.ExecuteNonQuery
            (
                "UPDATE tbenutzer SET tbenutzer.cPass = ?cPass WHERE tbenutzer.cLogin = 'unicorn';",
                wawi.GetParameter("cPass", Settings.Default.cWawiBenutzerPass)
            );
        }

        public static TBenutzer GetOrCreateUnicornBenutzer(DatabaseConnector wawi, DatabaseConnector unicorn, UShop ushop)
        {
            // FirstOrDefault yields null when no row matches and takes the first row if several
            // do.
            TBenutzer user = RefTable<TBenutzer>.GetWhere(wawi, $"cLogin = 'unicorn'").FirstOrDefault();
            if (user != null)
            {
                // An existing row is returned after ApplyDefaultValues and is not saved here.
                user.ApplyDefaultValues();
                return user;
            }

            user = new TBenutzer
            {
                Login = $"unicorn",
                Passwort = Settings.Default.cWawiBenutzerPass,
                Name = $"unicorn",
                Firma = 0,
                Tel = "",
                EMail = $"{ushop.UshopID}@shop.example",
                Abteilung = "",
                Fax = "",
                Mobil = "",
                Hinweis = "",
                Salt = Guid.NewGuid()
            };
            user.Save(wawi);

            return user;
        }
    }
}
