namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     What the shop takes off or adds for payment.
    /// </summary>
    public class ShopZahlungsarten
    {
        /// <summary>The discount, in percent.</summary>
        public decimal erhaltenenWert { get; set; }

        /// <summary>The surcharge.</summary>
        public decimal aufpreis { get; set; }
    }
}
