using System;
using Draderel.Common.Database;
using Newtonsoft.Json.Linq;

namespace Draderel.Wawi.JTL
{
    /// <summary>
    ///     A payment type of the Wawi (tZahlungsart): its key, name and account. The Wawi tables find it before the
    ///     enum <see cref="Draderel.Interface.Zahlungsart"/>, to which it converts by its name.
    /// </summary>
    public class Zahlungsart
    {
        public Zahlungsart()
        {
        }

        /// <summary>The payment type of a row that <see cref="Interface.Containers.ZahlungsartContainer"/> read.</summary>
        public Zahlungsart(DatabaseConnector wawi, JToken zahlungsart)
        {
            Id = (int)zahlungsart["kZahlungsart"];
            Name = (string)zahlungsart["cName"];
            Konto = (string)zahlungsart["cKonto"];
        }

        public int Id { get; set; }

        public string Name { get; set; }

        public string Konto { get; set; }

        public static implicit operator Interface.Zahlungsart(Zahlungsart zahlungsart)
        {
            Interface.Zahlungsart value;
            return zahlungsart != null && Enum.TryParse(zahlungsart.Name, true, out value) ? value : Interface.Zahlungsart.Unbekannt;
        }
    }
}
