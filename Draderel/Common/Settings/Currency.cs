namespace Draderel.Common.Settings
{
    /// <summary>
    ///     The currency a shop sells in, as its marketplace writes it (<c>EUR</c>).
    /// </summary>
    public class Currency
    {
        public string StringValue { get; set; }
    }
}
