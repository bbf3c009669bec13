// Stand-in for DevExpress (commercial, not served as a package), built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Repository
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;

    /// <summary>
    /// The settings of a <see cref="PictureEdit"/>, applied to its picture box.
    /// </summary>
    public class RepositoryItemPictureEdit : ISupportInitialize
    {
        private readonly PictureEdit edit;
        private BorderStyles borderStyle;
        private PictureSizeMode sizeMode;

        internal RepositoryItemPictureEdit(PictureEdit edit)
        {
            this.edit = edit;
            Appearance = new AppearanceObject(edit);
            BorderStyle = BorderStyles.Default;
        }

        public AppearanceObject Appearance { get; }

        /// <summary>
        /// NoBorder: no border; Default: the single line of an editor.
        /// </summary>
        public BorderStyles BorderStyle
        {
            get
            {
                return borderStyle;
            }
            set
            {
                borderStyle = value;
                edit.BorderStyle = value == BorderStyles.NoBorder
                    ? System.Windows.Forms.BorderStyle.None
                    : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        /// <summary>
        /// Zoom: scaled to fit, keeping its proportions; Clip: at its own size, cut at the edges.
        /// </summary>
        public PictureSizeMode SizeMode
        {
            get
            {
                return sizeMode;
            }
            set
            {
                sizeMode = value;
                edit.SizeMode = value == PictureSizeMode.Zoom
                    ? PictureBoxSizeMode.Zoom
                    : PictureBoxSizeMode.Normal;
            }
        }

        public void BeginInit()
        {
            ((ISupportInitialize)edit).BeginInit();
        }

        public void EndInit()
        {
            ((ISupportInitialize)edit).EndInit();
        }
    }
}
