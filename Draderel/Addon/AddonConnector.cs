using Draderel.Common.Database;
using Draderel.Interface;

namespace Draderel.Addon
{
    /// <summary>
    ///     An addon: it is set up with the Wawi and Unicorn databases (<see cref="OnCreate"/>) and then applied to each
    ///     article on its way to a shop.
    /// </summary>
    public abstract class AddonConnector
    {
        /// <summary>Whether the addon is quick enough to run on the quick uploads too.</summary>
        public virtual bool Quick
        {
            get { return false; }
        }

        public virtual void OnCreate(DatabaseConnector wawi, DatabaseConnector unicorn)
        {
        }

        public abstract void Apply(DatabaseConnector wawi, DatabaseConnector unicorn, Artikel artikel);
    }
}
