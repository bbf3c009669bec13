using System;

namespace Draderel.Common.Database
{
    /// <summary>A yes/no column (0 or 1) read and written through the given accessors.</summary>
    public class BoolColumn : GenericColumn<bool>
    {
        public BoolColumn(Func<bool> getter, Action<bool> setter, string field)
            : base(getter, setter, field)
        {
        }
    }
}
