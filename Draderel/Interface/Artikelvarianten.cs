using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     A position of an order that came in with its marketplace's own data (Ricardo's order positions).
    /// </summary>
    [Serializable]
    public class Artikelvarianten
    {
    }
}
