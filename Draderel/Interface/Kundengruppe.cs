using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     A customer group of the Wawi.
    /// </summary>
    [Serializable]
    public partial class Kundengruppe
    {
        public Kundengruppe()
        {
        }

        /// <summary>The group of a Wawi row: its key and its name (cName).</summary>
        public Kundengruppe(global::Draderel.Common.Configuration configuration)
        {
            KundengruppenId = int.Parse(configuration.ID, System.Globalization.CultureInfo.InvariantCulture);
            int name = Array.IndexOf(configuration.Attributes, "cName");
            Name = name >= 0 ? configuration.Values[name] as string : null;
        }

        public int KundengruppenId { get; set; }

        public string Name { get; set; }
    }
}
