/*
 * Describes one failed picture upload as a record filled by chained setters: ImageErrors.New makes
 * and keeps it, the caller's fill sets its fields, and CreateImageError logs it through ToString
 * and passes only Error on as a RakutenError's message.
 */
namespace Draderel.Marketplace.Rakuten
{
    /// <summary>
    ///     A failed picture upload: the picture (id, file, checksum, target), the task, the error, its retry, the shop, the
    ///     address, and the sizes and duration of the request.
    /// </summary>
    public class ImageError
    {
        /// <summary>
        /// The picture's fields are plain objects, so ToString prints whatever was set; one never
        /// set prints as empty text.
        /// </summary>
        public object Id { get; private set; }
        public object Filename { get; private set; }
        public object Extension { get; private set; }
        public object Sha1sum { get; private set; }
        public object Target { get; private set; }
        public string Description { get; private set; }
        public string Error { get; private set; }
        public int Retry { get; private set; }
        public int Shop { get; private set; }
        public string Url { get; private set; }
        public int Headersize { get; private set; }
        public int Bodysize { get; private set; }
        public int Duration { get; private set; }

        /// <summary>
        /// Each setter returns the same instance, so a fill can chain set_id(…).set_error(…); with
        /// private setters these methods are the only way in.
        /// </summary>
        public ImageError set_id(object value) { Id = value; return this; }
        public ImageError set_filename(object value) { Filename = value; return this; }
        public ImageError set_extension(object value) { Extension = value; return this; }
        public ImageError set_sha1sum(object value) { Sha1sum = value; return this; }
        public ImageError set_target(object value) { Target = value; return this; }
        public ImageError set_description(string value) { Description = value; return this; }
        public ImageError set_error(string value) { Error = value; return this; }
        public ImageError set_retry(int value) { Retry = value; return this; }
        public ImageError set_shop(int value) { Shop = value; return this; }
        public ImageError set_url(string value) { Url = value; return this; }
        public ImageError set_headersize(int value) { Headersize = value; return this; }
        public ImageError set_bodysize(int value) { Bodysize = value; return this; }
        public ImageError set_duration(int value) { Duration = value; return this; }

        public override string ToString()
        {
            // Only seven fields reach the text: Id 7, Filename a, Extension jpg, Url u,
            // Description d, Retry 2, Error e gives "7 (a.jpg) to u by d, try 2: e".
            return string.Format("{0} ({1}.{2}) to {3} by {4}, try {5}: {6}", Id, Filename, Extension, Url, Description, Retry, Error);
        }
    }
}
