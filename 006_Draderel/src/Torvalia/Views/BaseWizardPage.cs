using DevExpress.XtraEditors;

namespace Draderel.Torvalia.Views
{
    /// <summary>
    ///     The base of a page of the label wizard (<see cref="FormTorvalia"/>), which shows its pages one at a time.
    /// </summary>
    public class BaseWizardPage : XtraUserControl
    {
    }
}
