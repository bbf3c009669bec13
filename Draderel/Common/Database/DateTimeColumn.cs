using System;

namespace Draderel.Common.Database
{
    /// <summary>
    ///     A date column read and written through the given accessors.
    /// </summary>
    public class DateTimeColumn : GenericColumn<DateTime?>
    {
        public DateTimeColumn(Func<DateTime?> getter, Action<DateTime?> setter, string field)
            : base(getter, setter, field)
        {
        }
    }
}
