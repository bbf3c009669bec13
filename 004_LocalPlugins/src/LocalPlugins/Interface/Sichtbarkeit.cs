/*
 * Visibility states: shown, hidden or deactivated.
 */
namespace Draderel.Interface
{
    public enum Sichtbarkeit
    {
        Angezeigt,
        Ausgeblendet,
        Deaktiviert
    }
}
