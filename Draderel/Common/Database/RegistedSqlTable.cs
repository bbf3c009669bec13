namespace Draderel.Common.Database
{
    /// <summary>The Wawi's tables whose CREATE statements are registered (<see cref="TableObject.SetSqlCreate"/>).</summary>
    public enum RegistedSqlTable
    {
        Attribut,
    }
}
