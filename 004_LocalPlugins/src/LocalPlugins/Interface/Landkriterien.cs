/*
 * Country-group criteria, from Alle through Dach, EU and Europa to single continents.
 */
namespace Draderel.Interface
{
    public enum LandKriterien
    {
        Alle, Dach, EU, Europa,
        Nordamerika, Südamerika, Asien, Afrika,
    }
}
