namespace Draderel.Common
{
    /// <summary>
    ///     The parameter file beside a service (JSON): its intervals in milliseconds. What it leaves out keeps the default.
    /// </summary>
    public class CoreParameterFile
    {
        public int? QuickPrioIntervall { get; set; }
        public int? QuickIntervall { get; set; }
        public int? ServicesRestartIntervall { get; set; }
        public int? ClearOldEntriesIntervall { get; set; }
        public int? LizenzIntervall { get; set; }
        public int? ShopBackgroundWorkerCheckIntervall { get; set; }
        public int? BestellungIntervall { get; set; }
    }
}
