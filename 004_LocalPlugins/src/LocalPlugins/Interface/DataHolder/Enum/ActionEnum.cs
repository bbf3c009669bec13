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
        Delete = Del,

        Inactive
    }
}
