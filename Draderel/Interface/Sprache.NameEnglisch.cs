namespace Draderel.Interface
{
    public partial class Sprache
    {
        /// <summary>The language's English name (tSprachen.cNameEng); <see cref="Name"/> is its German one.</summary>
        public string NameEnglisch { get; set; }
    }
}
