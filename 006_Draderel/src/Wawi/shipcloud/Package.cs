/*
 * Package size and weight: width, height and length are whole numbers, weight a double, plus a
 * declared value.
 */
namespace Draderel.Torvalia.shipcloud
{
    public class Package
    {
        public int width { get; set; }
        public int height { get; set; }
        public int length { get; set; }
        public double weight { get; set; }
        public DeclaredValue declared_value { get; set; }
    }
}
