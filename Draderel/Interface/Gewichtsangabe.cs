namespace Draderel.Interface
{
    /// <summary>
    ///     An article's weight (kg) and whether it is the shipping weight.
    /// </summary>
    public class Gewichtsangabe
    {
        public double? Weight { get; set; }

        public bool IsAccurate { get; set; }
    }
}
