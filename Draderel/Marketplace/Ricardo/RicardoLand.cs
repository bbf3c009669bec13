using System.Collections.Generic;

namespace Draderel.Marketplace.Ricardo
{
    /// <summary>
    ///     Ricardo's country numbers and the Unicorn's (<see cref="Interface.Land.LandId"/>).
    /// </summary>
    public static class RicardoLand
    {
        private static readonly Dictionary<int, int> intern = new Dictionary<int, int>
        {
            { 1, 41 },   // Schweiz
            { 2, 423 },  // Liechtenstein
            { 3, 49 },   // Deutschland
            { 4, 43 },   // Österreich
            { 5, 33 },   // Frankreich
            { 6, 39 },   // Italien
        };

        /// <summary>The Unicorn's number of Ricardo's country; 0 for one it does not know.</summary>
        public static int GetIntern(int ricardoCountry)
        {
            return intern.TryGetValue(ricardoCountry, out int landId) ? landId : 0;
        }
    }
}
