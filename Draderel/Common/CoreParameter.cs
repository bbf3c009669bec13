/*
 * Turns a service's parameter file into fixed timer intervals in milliseconds, taking each value
 * the file sets and a default given in minutes where it sets none.
 */
namespace Draderel.Common
{
    /// <summary>
    ///     The intervals (milliseconds) at which a service's timers run: from its parameter file, or the defaults.
    /// </summary>
    public class CoreParameter
    {
        public CoreParameter(CoreParameterFile file)
        {
            // A missing file counts as one that sets nothing, so every interval takes its default.
            file = file ?? new CoreParameterFile();
            QuickPrioIntervall = file.QuickPrioIntervall ?? Minutes(1);
            QuickIntervall = file.QuickIntervall ?? Minutes(5);
            // Example: 24 * 60 minutes is one day, 86,400,000 ms.
            ServicesRestartIntervall = file.ServicesRestartIntervall ?? Minutes(24 * 60);
            ClearOldEntriesIntervall = file.ClearOldEntriesIntervall ?? Minutes(60);
            LizenzIntervall = file.LizenzIntervall ?? Minutes(60);
            ShopBackgroundWorkerCheckIntervall = file.ShopBackgroundWorkerCheckIntervall ?? Minutes(1);
            BestellungIntervall = file.BestellungIntervall ?? Minutes(5);
        }

        public int QuickPrioIntervall { get; }
        public int QuickIntervall { get; }
        public int ServicesRestartIntervall { get; }
        public int ClearOldEntriesIntervall { get; }
        public int LizenzIntervall { get; }
        public int ShopBackgroundWorkerCheckIntervall { get; }
        public int BestellungIntervall { get; }

        public static int Minutes(int minutes)
        {
            // Example: Minutes(5) gives 5 * 60 * 1000 = 300,000; the int product stays in range
            // only up to 35,791 minutes.
            return minutes * 60 * 1000;
        }
    }
}
