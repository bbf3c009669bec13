using Draderel.Common.Database.Unicorn;

namespace Draderel.Addon.APPLICATIONSETTINGS
{
    /// <summary>
    ///     The Unicorn database the application works with, as AuctionInsertBild names it: the login of
    ///     <c>appsettings.json</c>.
    /// </summary>
    public static class APPLICATIONSETTINGS
    {
        private static readonly UnicornLogin Login = new UnicornLogin();

        public static string USER => Login.User;

        public static string PASSWORD => Login.Password;

        public static string DATABASE => Login.Database;

        public static string DBSERVER => Login.Instance;

        /// <summary>The database system: MariaDB stands in for MS SQL Server.</summary>
        public const string CONNECTIONTYPE = "MySql";
    }
}
