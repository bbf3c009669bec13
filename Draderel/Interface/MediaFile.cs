using System;

namespace Draderel.Interface
{
    /// <summary>A media file of an article (a data sheet, a video): a file of the Unicorn's or an address on the web.</summary>
    [Serializable]
    public class MediaFile
    {
        /// <summary>The file's id in the Unicorn (uMediaFiles.MediaFileID).</summary>
        public int ArticleMediafileID { get; set; }

        /// <summary>The category the Wawi files it under; a file without one is not handed on.</summary>
        public string Kategorie { get; set; }

        /// <summary>The file's path; null when it is only on the web (<see cref="Remote"/>).</summary>
        public string Url { get; set; }

        /// <summary>The file's address on the web.</summary>
        public string Remote { get; set; }

        /// <summary>
        /// A file read without a value keeps 0, so several files can share it.
        /// </summary>
        public int Sort { get; set; }
    }
}
