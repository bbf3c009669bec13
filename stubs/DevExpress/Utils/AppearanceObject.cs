// Stand-in for DevExpress (commercial, not served as a package), built on System.Windows.Forms.

namespace DevExpress.Utils
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The appearance of a control: setting a value switches its option on (as DevExpress does)
    /// and sets the control's BackColor or Font.
    /// </summary>
    public class AppearanceObject
    {
        private readonly Control control;
        private Color backColor;
        private Font font;

        internal AppearanceObject(Control control)
        {
            this.control = control;
            Options = new AppearanceOptions(this);
        }

        public AppearanceOptions Options { get; }

        public Color BackColor
        {
            get
            {
                return backColor;
            }
            set
            {
                backColor = value;
                Options.UseBackColor = true;
            }
        }

        public Font Font
        {
            get
            {
                return font;
            }
            set
            {
                font = value;
                Options.UseFont = true;
            }
        }

        internal void ApplyBackColor()
        {
            if (Options.UseBackColor && !backColor.IsEmpty)
            {
                control.BackColor = backColor;
            }
            else
            {
                control.ResetBackColor();
            }
        }

        internal void ApplyFont()
        {
            if (Options.UseFont && font != null)
            {
                control.Font = font;
            }
            else
            {
                control.ResetFont();
            }
        }
    }
}
