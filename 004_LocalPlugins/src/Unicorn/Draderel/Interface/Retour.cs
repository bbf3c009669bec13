namespace Draderel.Interface
{
    /// <summary>
    /// Tied to its Bestellung through the base constructor. Reimbursement amounts are held as
    /// float.
    /// </summary>
    public class Retour : BestellungsInfo
    {

        public Retour(Bestellung bestellung)
            : base(bestellung)
        {
        }

        public string Typ { get; set; }
        public Artikel Artikel { get; set; }

        /// <summary>
        ///     If outbound costs are reimbursed
        /// </summary>
        public bool HinVersandErstattung { get; set; }

        /// <summary>
        ///     Reimbursement for return ship (net, including %)
        /// </summary>
        public float VersandErstattung { get; set; }

        /// <summary>
        ///     Reimbursement for devaluation (net, inkl % Fehler bereits draußen)
        /// </summary>
        public float Wertminderung { get; set; }
    }
}
