/*
 * State a wizard page exposes: two read-only flags, completion and whether returning is allowed.
 */
namespace Draderel.Torvalia
{
    public interface IWizardPageViewModel
    {
        bool IsComplete { get; }
        bool CanReturn { get; }
    }
}
