namespace Draderel.Interface
{
    /// <summary>
    ///     The carriers (Logistik) the Wawi ships with, by their id in the Wawi.
    /// </summary>
    public enum Logistiker
    {
        Unbekannt = 0,
        DHL = 1,
        DHL_Express = 2,
        GLS = 3,
        Post_DE = 4,
        Mehlert_Wortmann = 5,
        Mehlert_Wortmann_MR = 6,
        Mehlert_Wortmann_05 = 7,
        NetsGate = 8,
        Elogs = 9,
        Colisto = 10,
        Ständabrand = 11,
        eurodistribution = 12,
        Steinerlogistic = 13,
        DSV = 14,
    }
}
