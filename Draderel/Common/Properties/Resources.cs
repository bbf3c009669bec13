using System.Drawing;

namespace Draderel.Common.Properties
{
    /// <summary>
    ///     The pictures of the parcel sizes. The art is not part of this program: each is a blank placeholder of its size.
    /// </summary>
    public static class Resources
    {
        public static Bitmap paket1 => Placeholder();
        public static Bitmap paket2 => Placeholder();
        public static Bitmap paket3 => Placeholder();
        public static Bitmap paket4 => Placeholder();
        public static Bitmap paket5 => Placeholder();
        public static Bitmap paket6 => Placeholder();
        public static Bitmap paket7 => Placeholder();
        public static Bitmap paket8 => Placeholder();
        public static Bitmap paket9 => Placeholder();
        public static Bitmap paket10 => Placeholder();
        public static Bitmap paket11 => Placeholder();
        public static Bitmap paket12 => Placeholder();

        private static Bitmap Placeholder()
        {
            return new Bitmap(64, 64);
        }
    }
}
