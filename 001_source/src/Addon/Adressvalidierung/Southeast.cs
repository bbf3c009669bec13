/*
 * Holds one latitude and longitude as two settable doubles, with no range check on either value.
 */
using System;
using System.Runtime.CompilerServices;

namespace Draderel.Addon.Adressvalidierung
{
    class Southeast
    {
        /// <summary>
        /// NoInlining keeps the JIT from inlining these accessors.
        /// </summary>
        public Double lat { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public Double lng { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
