namespace Draderel.Interface
{
    /// <summary>The values of the Wawi's yes/no number columns (tVersandart.nAmazonPrime, nEigeneVersandart).</summary>
    public enum AuswahlZahlenFeld
    {
        Nein = 0,
        Ja = 1,
    }
}
