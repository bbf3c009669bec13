using System;

namespace Draderel.Marketplace.Hood
{
    /// <summary>
    ///     A picture of a shop's article: where its large version is.
    /// </summary>
    public class Picture
    {
        public Uri BigImageUri { get; set; }
    }
}
