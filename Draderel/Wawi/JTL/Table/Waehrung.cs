namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    ///     A currency by its name in the Wawi (twaehrung.cName); the Wawi tables find it before the enum
    ///     <see cref="Draderel.Interface.Waehrung"/>.
    /// </summary>
    public class Waehrung
    {
        public string Name { get; set; }
    }
}
