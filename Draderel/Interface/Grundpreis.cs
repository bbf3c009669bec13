namespace Draderel.Interface
{
    /// <summary>
    ///     The base price of an article (its price per unit of measure); only passed on so far.
    /// </summary>
    public class Grundpreis
    {
    }
}
