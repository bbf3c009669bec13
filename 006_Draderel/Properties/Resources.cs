using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Draderel.Torvalia.Properties
{
    /// <summary>
    ///     Torvalia's resources that the compiled forms show, written by hand in place of the designer's class: simple
    ///     pictures drawn here (the original art is lost). Each picture asked for is a new object, as the designer's
    ///     resource manager gives them.
    /// </summary>
    internal static class Resources
    {
        private static readonly Color Orange = Color.FromArgb(235, 97, 10);

        /// <summary>A white tick on green.</summary>
        internal static Bitmap checkSmall
        {
            get
            {
                return Draw(48, graphics =>
                {
                    graphics.FillEllipse(new SolidBrush(Color.FromArgb(60, 160, 60)), 2, 2, 44, 44);
                    using (Pen pen = new Pen(Color.White, 6))
                    {
                        graphics.DrawLines(pen, new[] { new Point(13, 24), new Point(21, 32), new Point(35, 16) });
                    }
                });
            }
        }

        /// <summary>A white cross on red.</summary>
        internal static Bitmap checkNoSmall
        {
            get
            {
                return Draw(48, graphics =>
                {
                    graphics.FillEllipse(new SolidBrush(Color.FromArgb(200, 40, 40)), 2, 2, 44, 44);
                    using (Pen pen = new Pen(Color.White, 6))
                    {
                        graphics.DrawLine(pen, 15, 15, 33, 33);
                        graphics.DrawLine(pen, 33, 15, 15, 33);
                    }
                });
            }
        }

        /// <summary>A clock face.</summary>
        internal static Bitmap wait
        {
            get
            {
                return Draw(48, graphics =>
                {
                    using (Pen pen = new Pen(Orange, 4))
                    {
                        graphics.DrawEllipse(pen, 4, 4, 40, 40);
                        graphics.DrawLine(pen, 24, 24, 24, 11);
                        graphics.DrawLine(pen, 24, 24, 33, 28);
                    }
                });
            }
        }

        /// <summary>Cash on delivery: a gold coin.</summary>
        internal static Bitmap nachnahme
        {
            get
            {
                return Draw(48, graphics =>
                {
                    graphics.FillEllipse(new SolidBrush(Color.FromArgb(230, 180, 30)), 2, 2, 44, 44);
                    graphics.FillEllipse(new SolidBrush(Color.FromArgb(250, 210, 80)), 9, 9, 30, 30);
                });
            }
        }

        private static Bitmap Draw(int size, Action<Graphics> paint)
        {
            Bitmap bitmap = new Bitmap(size, size);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.Clear(Color.Transparent);
                paint(graphics);
            }
            return bitmap;
        }
    }
}
