namespace Draderel.Interface
{
    public partial class Land
    {
        /// <summary>The country's number in the Unicorn: its international dialling code (0 where it has none).</summary>
        public int LandId
        {
            get { return int.TryParse((Vorwahl ?? string.Empty).TrimStart('0'), out int code) ? code : 0; }
        }
    }
}
