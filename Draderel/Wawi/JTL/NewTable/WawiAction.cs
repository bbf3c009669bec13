using Draderel.Interface;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>What an entry of the Wawi's queue (<see cref="TQueue"/>) asks of the shop; tShopQueue.nAction numbers it as <see cref="ActionValue"/> does.</summary>
    public enum WawiAction
    {
        Delete = (int)ActionValue.Delete,
    }
}
