using DevExpress.XtraEditors;

namespace Draderel.Torvalia
{
    /// <summary>
    ///     The base of Torvalia's popup windows (such as <see cref="MessageBoxUnicorn"/>): a skinned form that each
    ///     popup lays out itself.
    /// </summary>
    public class FormPopupTemplate : XtraForm
    {
    }
}
