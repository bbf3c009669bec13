using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>Work on the picture files the Wawi tables store.</summary>
    public static class ImageTools
    {
        /// <summary>
        ///     Lays the transparent parts of the picture file on white, in place; the file's path. A file that is not
        ///     there (yet) or has no transparency stays as it is.
        /// </summary>
        public static string RemoveTransparency(string path)
        {
            if (!File.Exists(path))
            {
                return path;
            }
            using (var flat = new MemoryStream())
            {
                using (Image image = Image.FromFile(path))
                {
                    if (!Image.IsAlphaPixelFormat(image.PixelFormat))
                    {
                        return path;
                    }
                    using (var bitmap = new Bitmap(image.Width, image.Height))
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                    {
                        graphics.Clear(Color.White);
                        graphics.DrawImage(image, 0, 0, image.Width, image.Height);
                        bitmap.Save(flat, ImageFormat.Png);
                    }
                }
                File.WriteAllBytes(path, flat.ToArray());
            }
            return path;
        }
    }
}
