using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;

namespace Draderel.Torvalia.Properties
{
    /// <summary>
    ///     Torvalia's resources that the compiled forms show, written by hand in place of the designer's class: simple
    ///     pictures and sounds made here (the original art is lost). Each picture asked for is a new object, as the designer's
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

        /// <summary>The tray icon: the program's colour with a white "D".</summary>
        internal static Icon draderel
        {
            get
            {
                Bitmap bitmap = Draw(32, graphics =>
                {
                    graphics.FillEllipse(new SolidBrush(Orange), 1, 1, 30, 30);
                    using (Font font = new Font(FontFamily.GenericSansSerif, 15, FontStyle.Bold, GraphicsUnit.Pixel))
                    {
                        graphics.DrawString("D", font, Brushes.White, 8, 6);
                    }
                });
                return Icon.FromHandle(bitmap.GetHicon());
            }
        }

        /// <summary>The sound of a label printed: a short high tone.</summary>
        internal static Stream success => Tone(880, 0.15);

        /// <summary>The sound of a failure: a longer low tone.</summary>
        internal static Stream error => Tone(220, 0.4);

        /// <summary>A sine tone as a WAV file (8 kHz, 16 bit, mono).</summary>
        private static Stream Tone(double frequency, double seconds)
        {
            const int rate = 8000;
            int samples = (int)(rate * seconds);
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            writer.Write(Encoding.ASCII.GetBytes("RIFF"));
            writer.Write(36 + samples * 2);
            writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            writer.Write(16);
            writer.Write((short)1);
            writer.Write((short)1);
            writer.Write(rate);
            writer.Write(rate * 2);
            writer.Write((short)2);
            writer.Write((short)16);
            writer.Write(Encoding.ASCII.GetBytes("data"));
            writer.Write(samples * 2);
            for (int i = 0; i < samples; i++)
            {
                writer.Write((short)(Math.Sin(2 * Math.PI * frequency * i / rate) * 8000));
            }
            stream.Position = 0;
            return stream;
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
