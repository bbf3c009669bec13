// Stand-in for DevExpress (commercial, not served as a package), built on System.Windows.Forms.

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle
    {
        Skin,
        UltraFlat
    }
}
