namespace Draderel.Addon.Katalogdaten
{
    /// <summary>
    ///     Whether a catalogue service found the product: Icecat answers True or False, Codecheck FALSE for an empty result.
    /// </summary>
    public enum SuccessValue
    {
        False,
        True,
        FALSE = False,
    }
}
