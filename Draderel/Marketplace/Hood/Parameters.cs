namespace Draderel.Marketplace.Hood
{
    /// <summary>
    ///     What an auction shows where its picture link could not be made: the availability picture and its note.
    /// </summary>
    public static class Parameters
    {
        public const string AvailabilityImage = "availability.png";

        public const string ImageGetAvailable = "Picture not available yet";
    }
}
