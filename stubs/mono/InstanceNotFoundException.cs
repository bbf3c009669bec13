// Stand-in for System.Management.Instrumentation.InstanceNotFoundException of .NET Framework's System.Core, which Mono's
// System.Core lacks: Torvalia's connector factory throws it, and without it Mono can't compile that method at all.
using System;

namespace System.Management.Instrumentation
{
    /// <summary>An instance that was asked for does not exist.</summary>
    public class InstanceNotFoundException : Exception
    {
        public InstanceNotFoundException(string message)
            : base(message)
        {
        }
    }
}
