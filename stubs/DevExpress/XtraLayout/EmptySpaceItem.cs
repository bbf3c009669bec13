// Stand-in for DevExpress (commercial, not served as a package), built on System.Windows.Forms.

namespace DevExpress.XtraLayout
{
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// A blank cell of a DevExpress layout. There is no layout control here, so the item only keeps
    /// its settings and takes no room on the form.
    /// </summary>
    public class EmptySpaceItem : Component, ISupportInitialize
    {
        public bool AllowHotTrack { get; set; }

        public string CustomizationFormText { get; set; }

        public Point Location { get; set; }

        public string Name { get; set; }

        public Size Size { get; set; }

        public Size TextSize { get; set; }

        public void BeginInit()
        {
            // Nothing is laid out, so nothing waits for the end of the initialisation.
        }

        public void EndInit()
        {
        }
    }
}
