namespace Draderel.Interface.Containers
{
    /// <summary>How much a container reads from the Wawi.</summary>
    public static class Factory
    {
        public enum LoadType
        {
            /// <summary>Only the rows of the ids given.</summary>
            Partially,
            Completely,
        }
    }
}
