// Stand-in for DevExpress (commercial, not served as a package), built on System.Windows.Forms.

namespace DevExpress.Skins
{
    /// <summary>
    /// Skins are not painted here; the manager only records that form skins were asked for.
    /// </summary>
    public static class SkinManager
    {
        /// <summary>
        /// True once <see cref="EnableFormSkins"/> was called.
        /// </summary>
        public static bool AllowFormSkins { get; private set; }

        public static void EnableFormSkins()
        {
            AllowFormSkins = true;
        }
    }
}
