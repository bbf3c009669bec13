/*
 * Action values; Delete and PRODUCT_QUICK_PRIO are second names for Del and ModQuickPrio, so they
 * compare equal.
 */
namespace Draderel.Interface
{
    public enum ActionValue
    {
        None,

        Add,
        Mod,
        ModQuick,
        ModQuickPrio,
        Del,

        Inactive,

        Delete = Del,
        PRODUCT_QUICK_PRIO = ModQuickPrio,
    }
}
