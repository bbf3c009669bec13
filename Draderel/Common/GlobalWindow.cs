/*
 * Shows a WinForms message box owned by the given window and returns the button the user pressed;
 * the two enums carry the WinForms values, so they pass through by a plain cast.
 */
using System.Windows.Forms;

namespace Draderel.Common
{
    /// <summary>Message boxes of the Wawi's table code, shown to the user at the workstation.</summary>
    public static class GlobalWindow
    {
        public enum MsgBoxBtns
        {
            Ok = MessageBoxButtons.OK,
            OkCancel = MessageBoxButtons.OKCancel,
            YesNo = MessageBoxButtons.YesNo,
        }

        public enum MsgBoxIcon
        {
            Information = MessageBoxIcon.Information,
            Question = MessageBoxIcon.Question,
            Warning = MessageBoxIcon.Warning,
            Error = MessageBoxIcon.Error,
        }

        public static DialogResult MessageBox(IWin32Window owner, string title, string text, MsgBoxBtns buttons, MsgBoxIcon icon)
        {
            // MessageBox.Show takes the text before the caption, the reverse of this method's
            // parameter order.
            return System.Windows.Forms.MessageBox.Show(owner, text, title, (MessageBoxButtons)buttons, (MessageBoxIcon)icon);
        }
    }
}
