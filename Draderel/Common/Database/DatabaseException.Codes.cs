namespace Draderel.Common.Database
{
    public partial class DatabaseException
    {
        /// <summary>The article's records contradict each other (it is being changed elsewhere).</summary>
        public const int ERR_ARTIKEL_IN_CONFLICT = 1;

        /// <summary>What went wrong, by the codes above; 0 when no code says.</summary>
        public int Code { get; set; }
    }
}
