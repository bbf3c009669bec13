/*
 * Outcome of an action, one of three states: waiting, succeeded or failed.
 */
namespace Draderel.Torvalia
{
    public enum ActionState
    {
        Wait,
        Success,
        Fail
    }
}
