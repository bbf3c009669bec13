// Stand-in for DevExpress (commercial, not served as a package), built on System.Windows.Forms.

namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// The look-and-feel settings of a control or of the whole program (<see cref="Default"/>).
    /// There are no skins here: the settings are only recorded, the controls keep the WinForms look.
    /// </summary>
    public class UserLookAndFeel
    {
        internal UserLookAndFeel()
        {
            Style = LookAndFeelStyle.Skin;
            UseDefaultLookAndFeel = true;
        }

        /// <summary>
        /// The program-wide settings.
        /// </summary>
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; }

        public LookAndFeelStyle Style { get; set; }

        public bool UseDefaultLookAndFeel { get; set; }

        /// <summary>
        /// Records the skin name and switches to the skin style.
        /// </summary>
        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
            Style = LookAndFeelStyle.Skin;
        }
    }
}
