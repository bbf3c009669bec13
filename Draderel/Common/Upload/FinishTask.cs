using System;

namespace Draderel.Common.Upload
{
    /// <summary>
    ///     The last step of an upload: how it ended, and whether it is to be done again.
    /// </summary>
    public class FinishTask : IUploadTask
    {
        private readonly Func<Success> result;
        private readonly Func<bool> retry;

        public FinishTask(Func<Success> result, Func<bool> retry)
        {
            this.result = result;
            this.retry = retry;
        }

        public Success Result => result();

        /// <summary>Whether the upload is to be scheduled again.</summary>
        public bool Retry => retry();
    }
}
