namespace Draderel.Interface
{
    /// <summary>
    ///     The texts a shop shows about itself, per language.
    /// </summary>
    public class Textinfo
    {
        public string Langiso2 { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string MetaDescription { get; set; }
        public string MetaKeywords { get; set; }
        public string Description { get; set; }
        public string ProductCode { get; set; }
    }
}
