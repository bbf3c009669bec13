using System;

namespace Draderel.Common.Database
{
    /// <summary>A number column that may be NULL, read and written through the given accessors.</summary>
    public class NullableInt32Column : GenericColumn<int?>
    {
        public NullableInt32Column(Func<int?> getter, Action<int?> setter, string field)
            : base(getter, setter, field)
        {
        }
    }
}
