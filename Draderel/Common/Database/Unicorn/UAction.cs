using Draderel.Interface;

namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    ///     The actions of the Unicorn's modules.
    /// </summary>
    public static class UAction
    {
        public const ActionValue STOCK_MODQUICKPRIO = ActionValue.ModQuickPrio;
        public const ActionValue STOCK_MODQUICK = ActionValue.ModQuick;
    }
}
