using System.Collections.Generic;

namespace Draderel.Marketplace.Rakuten
{
    /// <summary>
    ///     The failed picture uploads written in one go (<c>then.New(out var e).set_id(…)…</c>).
    /// </summary>
    public class ImageErrors
    {
        public List<ImageError> Created { get; } = new List<ImageError>();

        public ImageError New(out ImageError error)
        {
            error = new ImageError();
            Created.Add(error);
            return error;
        }
    }
}
