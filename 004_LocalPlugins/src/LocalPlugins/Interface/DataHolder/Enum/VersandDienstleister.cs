/*
 * Shipping service providers, with uppercase aliases.
 */
namespace Draderel.Interface
{
    public enum VersandDienstleister
    {
        Dhl,
        Ups,
        Dpd,
        Gls,
        Hermes,
        Dp,
        Dhlexpress,
        Fedex,
        Hlg,
        Tnt,
        Tof,
        Iloxx,
        Liefery,
        Öp,
        Sp,

        Other,

        /// <summary>
        /// The uppercase names here and below are aliases that share the values of the members
        /// above.
        /// </summary>
        DHL = Dhl,
        UPS = Ups,
        DPD = Dpd,
        GLS = Gls,
        HERMES = Hermes,
        SONSTIGE = Other,
        /// <summary>
        /// Other is 15, so DROPS, GEL and GELDXPRESS get 16, 17 and 18, values no earlier member
        /// uses.
        /// </summary>
        DROPS = Other + 1,
        GEL = Other + 2,
        GELDXPRESS = Other + 3,
    }
}
