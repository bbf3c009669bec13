namespace Draderel.Interface
{
    /// <summary>A language completed by what the Wawi knows of it (TSpracheUsed.Convert), one value after the other.</summary>
    public partial class Sprache
    {
        /// <summary>Sets the Wawi's id of the language (<see cref="WawiObject.WawiId"/>).</summary>
        public Sprache UpdateId(long id)
        {
            WawiId = id;
            return this;
        }

        public Sprache UpdateNameEnglisch(string name)
        {
            NameEnglisch = name;
            return this;
        }

        /// <summary>Sets the language's German name (<see cref="Name"/>).</summary>
        public Sprache UpdateNameDeutsch(string name)
        {
            Name = name;
            return this;
        }

        /// <summary>Sets whether the language is the Wawi's standard language (<see cref="Standard"/>).</summary>
        public Sprache UpdateWawiStandard(bool standard)
        {
            Standard = standard;
            return this;
        }
    }
}
