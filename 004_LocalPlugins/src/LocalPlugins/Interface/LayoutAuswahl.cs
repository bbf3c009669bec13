/*
 * Layout choices: products, child products, or the description only.
 */
namespace Draderel.Interface
{
    public enum Layout
    {
        Produkte,
        ProduktKinder,
        NurBeschreibung,
    }
}
