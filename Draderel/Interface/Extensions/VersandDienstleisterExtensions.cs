/*
 * Turns a carrier enum value into the name customers know, with a case for each of the eight
 * carriers listed and the enum's own text for any other.
 */
namespace Draderel.Interface.Extensions
{
    public static class VersandDienstleisterExtensions
    {
        /// <summary>The carrier's name as customers know it.</summary>
        public static string Name(this VersandDienstleister versandDienstleister)
        {
            switch (versandDienstleister)
            {
                case VersandDienstleister.Dhl:
                    return "DHL";
                case VersandDienstleister.Ups:
                    return "UPS";
                case VersandDienstleister.Dpd:
                    return "DPD";
                case VersandDienstleister.Gls:
                    return "GLS";
                case VersandDienstleister.Dp:
                    // Dp is the only case whose name isn't a spelling of the member's own.
                    return "Deutsche Post";
                case VersandDienstleister.Dhlexpress:
                    return "DHL Express";
                case VersandDienstleister.Fedex:
                    return "FedEx";
                case VersandDienstleister.Tnt:
                    return "TNT";
                default:
                    // A member without a case gives its identifier, and an undefined number gives
                    // its digits, e.g. 99 gives "99".
                    return versandDienstleister.ToString();
            }
        }
    }
}
