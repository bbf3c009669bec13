namespace Draderel.Wawi.JTL.Table
{
    public sealed partial class TBestellpos
    {
        /// <summary>How many of the article the position orders (fAnzahl), as a reservation counts it (fAnzahl of tReserviert).</summary>
        public float CalculateAmount()
        {
            return (float)Anzahl;
        }
    }
}
