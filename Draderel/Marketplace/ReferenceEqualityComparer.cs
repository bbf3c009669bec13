using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Draderel.Marketplace
{
    /// <summary>
    ///     Compares objects by identity (.NET 5's System.Collections.Generic.ReferenceEqualityComparer, which .NET
    ///     Framework 4.8 lacks).
    /// </summary>
    public sealed class ReferenceEqualityComparer : IEqualityComparer<object>
    {
        public new bool Equals(object x, object y)
        {
            return ReferenceEquals(x, y);
        }

        public int GetHashCode(object obj)
        {
            return RuntimeHelpers.GetHashCode(obj);
        }
    }
}
