namespace Draderel.Addon.Katalogdaten.unicornEAN.Response
{
    /// <summary>
    ///     The states of an EAN-portal answer (<see cref="AnswerState.state"/>): the product was found by its MPN
    ///     (Available), or only a product whose MPN differs (Undecided).
    /// </summary>
    public static class AnswerStatus
    {
        public const int Unknown = 0;
        public const int Available = 1;
        public const int Undecided = 2;
    }
}
