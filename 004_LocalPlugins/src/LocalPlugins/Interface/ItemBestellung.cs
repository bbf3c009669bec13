/*
 * Item status values; Invalid is 0, so it is the value of any unset StatusValue field.
 */
using Utils;

namespace Draderel.Interface
{
    public enum StatusValue
    {
        Invalid,
        Scheduled,
        Asserted,
        Marketplaced,
        InProgress,
        Uploaded,
        Archive,
        Pending,
    }
}
