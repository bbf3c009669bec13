namespace Draderel.Common.Upload
{
    /// <summary>
    ///     The upload of an article's media (pictures, texts) to a marketplace, as <c>UploadMap</c> keeps it per article.
    /// </summary>
    public class MediaUploadTask
    {
    }
}
