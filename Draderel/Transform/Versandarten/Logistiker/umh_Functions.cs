using System;
using System.Linq;
using System.Reflection;

namespace Draderel.Transform.Versandarten.Logistiker
{
    /// <summary>
    ///     Loads add-ons: the first class of an add-on assembly that implements what is asked for.
    /// </summary>
    public static class umh_Functions
    {
        /// <exception cref="System.IO.FileNotFoundException">The add-on is not installed.</exception>
        public static T LoadDynamicCode<T>(string assemblyPath)
        {
            Type type = Assembly.LoadFrom(assemblyPath).GetTypes()
                .First(t => typeof(T).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null);
            return (T)Activator.CreateInstance(type);
        }
    }
}
