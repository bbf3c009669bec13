/*
 * Money value of a package: a decimal amount with its currency as text.
 */
namespace Draderel.Torvalia.shipcloud
{
    public class DeclaredValue
    {
        public decimal amount { get; set; }
        public string currency { get; set; }
    }
}
