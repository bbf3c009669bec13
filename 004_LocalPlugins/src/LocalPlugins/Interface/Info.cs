/*
 * Selects whether to use an id, a name, or both.
 */
namespace Draderel.Interface
{
    public enum Info
    {
        Id,
        Name,
        Both,
    }
}
