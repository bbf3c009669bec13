using System;

namespace Draderel.Transform.Versandarten.Logistiker
{
    /// <summary>
    ///     Loads add-ons: an instance of the add-on class named.
    /// </summary>
    public static class umh_Functions
    {
        /// <param name="typeName">The add-on's class, as <see cref="BasicManager.GetLogistik" /> names it.</param>
        public static T LoadDynamicCode<T>(string typeName)
        {
            return (T)Activator.CreateInstance(Type.GetType(typeName, true));
        }
    }
}
