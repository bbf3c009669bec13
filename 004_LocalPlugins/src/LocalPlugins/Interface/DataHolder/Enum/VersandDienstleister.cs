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

        DHL = Dhl,
        UPS = Ups,
        DPD = Dpd,
        GLS = Gls,
        HERMES = Hermes,
    }
}
