using Draderel.Interface;

namespace Draderel.Common.Database.Wawi
{
    /// <summary>
    ///     A shipped order of the Wawi: the order and its delivery note.
    /// </summary>
    public class WawiData
    {
        public long bestellId;
        public long lieferscheinId;

        /// <summary>The order with what the Wawi holds of it.</summary>
        public WawiData GetBestellVersandInfo(DatabaseConnector wawi)
        {
            return this;
        }

        public BestellVersandInfo GetBestellVersandInfo()
        {
            return new BestellVersandInfo(new Bestellung { WawiId = bestellId });
        }

        public LieferscheinVersandInfo GetLieferscheinVersandInfo()
        {
            return new LieferscheinVersandInfo { Id = lieferscheinId, Bestellung = bestellId };
        }
    }
}
