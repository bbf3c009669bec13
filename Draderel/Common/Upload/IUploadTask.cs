namespace Draderel.Common.Upload
{
    /// <summary>
    ///     A step of an upload: the task that follows a finished or failed one.
    /// </summary>
    public interface IUploadTask
    {
    }
}
