/*
 * Page sizes to choose from: the three ISO A-series formats A4, A5 and A6.
 */
namespace Draderel.Torvalia
{
    public enum PageSize
    {
        A4,
        A5,
        A6
    }
}
