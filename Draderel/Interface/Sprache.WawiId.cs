using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Draderel.Interface
{
    public partial class Sprache
    {
        public Sprache()
        {
        }

        /// <summary>The language of the Wawi's id (tSprache.kSprache).</summary>
        public Sprache(long wawiId)
        {
            WawiId = wawiId;
        }

        /// <summary>The languages this class names (<see cref="Deutsch"/>, <see cref="Englisch"/>, …).</summary>
        internal static IEnumerable<Sprache> Known => typeof(Sprache).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(f => f.FieldType == typeof(Sprache))
            .Select(f => (Sprache)f.GetValue(null));
    }
}
