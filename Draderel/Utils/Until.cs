namespace Draderel.Utils
{
    /// <summary>
    ///     An element that <see cref="XmlUtils.ReadUntil"/> reads: its name, whether it must follow at once, and whether its inner xml is read.
    /// </summary>
    public struct Until
    {
        public string name;
        public bool exact;
        public bool element;

        public Until(string name, bool exact, bool element)
        {
            this.name = name;
            this.exact = exact;
            this.element = element;
        }
    }
}
