namespace Draderel.Interface
{
    /// <summary>
    ///     A customer, as Wawi numbers it.
    /// </summary>
    public class Kunde
    {
        public string KundenNummer { get; set; }
    }
}
