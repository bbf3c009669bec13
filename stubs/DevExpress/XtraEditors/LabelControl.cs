// Stand-in for DevExpress (commercial, not served as a package), built on System.Windows.Forms.

namespace DevExpress.XtraEditors
{
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;

    public class LabelControl : Label
    {
        private BorderStyles borderStyle;

        public LabelControl()
        {
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }

        /// <summary>
        /// The DevExpress border kind; a label has no border unless asked for, so both kinds
        /// give the WinForms label no border.
        /// </summary>
        public new BorderStyles BorderStyle
        {
            get
            {
                return borderStyle;
            }
            set
            {
                borderStyle = value;
                base.BorderStyle = System.Windows.Forms.BorderStyle.None;
            }
        }
    }
}
