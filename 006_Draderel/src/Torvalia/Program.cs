/*
 * Enables DevExpress form skins and a named skin style, sets the standard WinForms rendering
 * defaults, then runs the message loop on a TorvaliaContext.
 */
namespace Torvalia
{
    using System;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using Draderel.Torvalia;

    static class Program
    {
        [STAThread]
        static void Main()
        {
            SkinManager.EnableFormSkins();
            UserLookAndFeel.Default.SetSkinStyle("DefaultSkin");
            
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new TorvaliaContext());
        }
    }
}
