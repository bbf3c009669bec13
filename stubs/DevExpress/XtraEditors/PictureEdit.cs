// Stand-in for DevExpress (commercial, not served as a package), built on System.Windows.Forms.

namespace DevExpress.XtraEditors
{
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.XtraEditors.Repository;

    /// <summary>
    /// A picture box whose <see cref="EditValue"/> (an Image or the bytes of one) is the picture shown.
    /// </summary>
    public class PictureEdit : PictureBox
    {
        private object editValue;

        public PictureEdit()
        {
            Properties = new RepositoryItemPictureEdit(this);
        }

        public RepositoryItemPictureEdit Properties { get; }

        public object EditValue
        {
            get
            {
                return editValue;
            }
            set
            {
                editValue = value;
                byte[] bytes = value as byte[];
                if (bytes != null)
                {
                    Image = Image.FromStream(new MemoryStream(bytes));
                }
                else
                {
                    Image = value as Image;
                }
            }
        }
    }
}
