// Stand-in for DevExpress (commercial, not served as a package), built on System.Windows.Forms.

namespace DevExpress.Utils
{
    /// <summary>
    /// Which settings of an <see cref="AppearanceObject"/> are used: switching one on applies the
    /// setting to the control, switching it off gives the control back its own value.
    /// </summary>
    public class AppearanceOptions
    {
        private readonly AppearanceObject appearance;
        private bool useBackColor;
        private bool useFont;

        internal AppearanceOptions(AppearanceObject appearance)
        {
            this.appearance = appearance;
        }

        public bool UseBackColor
        {
            get
            {
                return useBackColor;
            }
            set
            {
                useBackColor = value;
                appearance.ApplyBackColor();
            }
        }

        public bool UseFont
        {
            get
            {
                return useFont;
            }
            set
            {
                useFont = value;
                appearance.ApplyFont();
            }
        }
    }
}
