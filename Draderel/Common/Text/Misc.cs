namespace Draderel.Common.Text
{
    /// <summary>
    ///     The keys of the connectors' texts (<see cref="Texte"/>).
    /// </summary>
    public enum Misc
    {
        KeinErgebnisVomMarktplatzErhalten,
        UngueltigerParameterFaultEx,
        MoeglicherGruendertAuszicardoEx,
        UngueltigerParameter,
        MoeglicherGrundUnbekannt,
        KeinArtikelVonMarktplatzErhalten,
        UnbekannterFehler,
        KeineAhnung,
        AuthTokenNotifyTitle,
        AuthTokenNotifyMsg,
    }
}
