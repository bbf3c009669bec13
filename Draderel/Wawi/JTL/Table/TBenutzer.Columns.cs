/*
 * Names the columns of the Wawi's user table as constants, builds one Column for the user's name,
 * and turns a row that a WawiQuery read into a user. Queries can then refer to the columns by
 * constant instead of repeating literal names.
 */
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.Table
{
    public sealed partial class TBenutzer
    {
        /// <summary>The login of the Wawi user the Unicorn books as (payments, logs).</summary>
        public const string UNICORN_LOGIN = "Unicorn";

        /// <summary>
        /// Column names exactly as the user table spells them; the k prefix marks keys and the c
        /// prefix texts.
        /// </summary>
        public const string COL_ID = "kBenutzer";
        public const string COL_NAME = "cName";
        public const string COL_LOGIN = "cLogin";
        public const string COL_PASSWORT = "cPasswort";
        public const string COL_FIRMA = "kFirma";
        public const string COL_GESPERRT = "nGesperrt";
        public const string COL_TEL = "cTel";
        public const string COL_EMAIL = "cEMail";
        public const string COL_ABTEILUNG = "cAbteilung";
        public const string COL_FAX = "cFax";
        public const string COL_MOBIL = "cMobil";
        public const string COL_HINWEIS = "cHinweis";
        public const string COL_SPRACHE = "kSprache";
        public const string COL_KBEDIENERGRUPPE = "kBedienergruppe";
        public const string COL_KMANDANT = "kMandant";
        public const string COL_KMODULSYSTEM = "kModulSystem";
        public const string COL_SALT = "cSalt";

        /// <summary>
        /// Built once and shared by every condition on the user's name.
        /// </summary>
        private static readonly Column ColName = new Column(COL_NAME);

        /// <summary>The user of a row a <see cref="WawiQuery"/> read.</summary>
        private static TBenutzer FromDataRow(WawiDataRow row)
        {
            // The row's own To conversion fills the user, so the properties must be ones it can
            // map.
            return row.To<TBenutzer>();
        }
    }
}
