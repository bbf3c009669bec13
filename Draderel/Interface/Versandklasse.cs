using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     A shipping class of the Wawi (tversandklasse).
    /// </summary>
    [Serializable]
    public class Versandklasse
    {
        /// <summary>
        /// The class's id in the Wawi; 0 until one is set.
        /// </summary>
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
