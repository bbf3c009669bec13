namespace Draderel.Common.Settings
{
    /// <summary>
    ///     A parcel size a shop ships in: its measures (cm), its own weight (g) and the picture that shows it.
    /// </summary>
    public class Paket
    {
        public int Height { get; set; }
        public int With { get; set; }
        public int Length { get; set; }
        public int Weight { get; set; }
        public int PictureId { get; set; }
        public string Description { get; set; }
    }
}
