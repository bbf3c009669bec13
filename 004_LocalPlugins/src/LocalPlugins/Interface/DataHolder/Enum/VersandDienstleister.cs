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

        Other
    }
}
