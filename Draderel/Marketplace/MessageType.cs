/*
 * The kind of a Message; UploadLog logs only Warning as a warning.
 */
namespace Draderel.Marketplace
{
    public enum MessageType
    {
        Info,
        Warning,
        Error,
    }
}
