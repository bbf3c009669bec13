using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     What a plug-in may do.
    /// </summary>
    [Flags]
    public enum Access
    {
        None = 0,
        Read = 1,
        Write = 2,
        All = Read | Write,
    }
}
