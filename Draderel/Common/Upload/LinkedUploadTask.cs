using System;

namespace Draderel.Common.Upload
{
    /// <summary>
    ///     An upload that an uploader runs step by step: set up, its body written (progress in percent), its answer read,
    ///     and an exception handed back; each step gives the task that follows.
    /// </summary>
    public abstract class LinkedUploadTask : IUploadTask, IDisposable
    {
        /// <summary>How far the upload is, in percent.</summary>
        public float Progress { get; protected set; }

        public abstract void OnCreate();

        public abstract bool Write(int bytes);

        public abstract IUploadTask Finish();

        public abstract IUploadTask HandleExeption(Exception e);

        public abstract void Dispose();
    }
}
