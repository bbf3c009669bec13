namespace Draderel.Common.Settings
{
    /// <summary>
    ///     A setting's value, as text.
    /// </summary>
    public class SettingValue
    {
        public string Value { get; set; } = string.Empty;
    }
}
