using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     Something that happened to an order (paid, cancelled, returned).
    /// </summary>
    [Serializable]
    public class BestellungsInfo : MappingObject
    {
        public BestellungsInfo(Bestellung bestellung)
        {
            Bestellung = bestellung;
        }

        public Bestellung Bestellung { get; set; }

        /// <summary>The order's article id at the marketplace.</summary>
        public long MarktplatzArtikelnummer => Bestellung?.MarktPlatzId ?? 0;

        /// <summary>The order's id at the marketplace.</summary>
        public string ExterneBestellId => Bestellung?.Id;

        /// <summary>What the info is known by: its order's id at the marketplace.</summary>
        public string Kennung => Bestellung?.Id;
    }
}
