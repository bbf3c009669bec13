namespace Draderel.Common.Database
{
    /// <summary>What a <see cref="WawiColumn"/> holds.</summary>
    public enum ParameterType
    {
        Value,
        Key,
        PLZ,
    }
}
