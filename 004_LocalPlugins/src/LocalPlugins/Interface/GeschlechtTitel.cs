/*
 * Two enums: Geschlecht with a neutral option, and GuiStatus listing Offen through Abgeschlossen.
 */
namespace Draderel.Interface
{
    public enum Geschlecht
    {
        Neutral,
        Männlich,
        Weiblich
    }

    public enum GuiStatus
    {
        Offen,
        Bezahlt,
        Versandt,
        Storniert,
        Abgeschlossen,
    }
}
