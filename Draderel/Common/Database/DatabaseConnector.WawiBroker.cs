namespace Draderel.Common.Database
{
    public partial class DatabaseConnector
    {
        /// <summary>The Wawis of the Unicorn's shops.</summary>
        public WawiBroker WawiBroker => new WawiBroker(this);
    }
}
