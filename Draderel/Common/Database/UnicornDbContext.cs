using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Draderel.Interface;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     The Unicorn's reference data: the countries.
    /// </summary>
    public class UnicornDbContext
    {
        /// <summary>Every country the program knows (<see cref="Land"/>'s own list).</summary>
        public IEnumerable<Land> Lands => typeof(Land).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(f => f.FieldType == typeof(Land))
            .Select(f => (Land)f.GetValue(null));
    }
}
