namespace Draderel.Addon.Benachrichtigungen
{
    /// <summary>
    ///     A shipping notice to send to a customer (the notification addon's unit of work).
    /// </summary>
    public class Sending
    {
    }
}
