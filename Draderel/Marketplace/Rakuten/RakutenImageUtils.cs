using System;
using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Logging;

namespace Draderel.Marketplace.Rakuten
{
    /// <summary>
    ///     The failed picture uploads of Rakuten shops.
    /// </summary>
    public static class RakutenImageUtils
    {
        /// <summary>
        ///     Records the failed upload that <paramref name="fill"/> describes in the program's log, and gives it as the
        ///     result of the upload: an error with the upload's message.
        /// </summary>
        public static RakutenResult CreateImageError(DatabaseConnector unicorn, Action<ImageErrors> fill)
        {
            var errors = new ImageErrors();
            fill(errors);
            var result = new RakutenResult { errors = new List<RakutenError>() };
            foreach (ImageError error in errors.Created)
            {
                Log.Warning("Rakuten image upload failed: {0}", error);
                result.errors.Add(new RakutenError { Message = error.Error });
            }
            return result;
        }
    }
}
