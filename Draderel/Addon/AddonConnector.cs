using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Interface;

namespace Draderel.Addon
{
    /// <summary>
    ///     An addon: it is set up with the Wawi and Unicorn databases (<see cref="OnCreate"/>) and then applied to each
    ///     article on its way to a shop.
    /// </summary>
    public abstract class AddonConnector
    {
        /// <summary>Tells the addon of changes to its shop's settings.</summary>
        protected readonly AddonListener listener = new AddonListener();

        /// <summary>Whether the addon is quick enough to run on the quick uploads too.</summary>
        public virtual bool Quick
        {
            get { return false; }
        }

        /// <summary>Whether the addon is set up for its shop, once <see cref="OnCreate"/> ran.</summary>
        public bool Create { get; protected set; } = true;

        /// <summary>The shop the addon serves.</summary>
        public UShop Shop { get; set; }

        /// <summary>
        ///     The addons of the type that the shop has switched on (<see cref="Shops.ADDONS"/> names their classes), from
        ///     the assembly (by default the one of <typeparamref name="T"/>).
        /// </summary>
        public static List<T> GetAllConnectors<T>(UShop shop, Assembly assembly = null) where T : AddonConnector
        {
            string[] names = shop.Value(Shops.ADDONS).Split(new[] { '|', ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return (assembly ?? typeof(T).Assembly).GetTypes()
                .Where(t => typeof(T).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
                .Where(t => names.Contains(t.Name, StringComparer.OrdinalIgnoreCase))
                .Select(t =>
                {
                    var connector = (T)Activator.CreateInstance(t);
                    connector.Shop = shop;
                    return connector;
                })
                .ToList();
        }

        public virtual void OnCreate(DatabaseConnector wawi, DatabaseConnector unicorn)
        {
        }

        public abstract void Apply(DatabaseConnector wawi, DatabaseConnector unicorn, Artikel artikel);

        protected void Log(string message)
        {
            Common.Logging.Log.Info("{0}: {1}", GetType().Name, message);
        }
    }
}
