namespace Draderel.Interface
{
    /// <summary>A manufacturer of articles, as a Wawi table turns into (<c>THersteller.Convert</c>).</summary>
    public class Hersteller
    {
    }
}
