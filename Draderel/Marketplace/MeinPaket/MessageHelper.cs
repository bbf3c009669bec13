using Draderel.Common.Logging;

namespace Draderel.Marketplace.MeinPaket
{
    /// <summary>
    ///     Tells the user of a MeinPaket request what needs their attention; the services have no one to show a box to,
    ///     so it goes to the log.
    /// </summary>
    public static class MessageHelper
    {
        public enum Buttons
        {
            OK,
        }

        public enum Icons
        {
            Warning,
        }

        public static void Show(string text, string caption, Buttons buttons, Icons icon)
        {
            Log.Warning("{0}: {1}", caption, text);
        }
    }
}
