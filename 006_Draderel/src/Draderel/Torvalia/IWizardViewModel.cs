/*
 * Contract for driving a wizard: check methods sit beside the Prev, Next and Close actions, and it
 * exposes the current page.
 */
namespace Draderel.Torvalia
{
    public interface IWizardViewModel
    {
        void PageCompleted();
        bool CanPrev();
        void Prev();
        bool CanNext();
        bool ShowNext();
        void Next();
        bool HasNextPage();

        IWizardPageViewModel CurrentPage { get; }

        bool CanClose();
        void Close(bool isClosing);
    }
}
