/*
 * Holds the program's version in one shared instance, read from the entry assembly, or from this
 * assembly when there is none.
 */
using System;
using System.Reflection;

namespace Draderel.Utils
{
    /// <summary>
    ///     The running program: its version.
    /// </summary>
    public class TorriLorApp
    {
        public static readonly TorriLorApp instance = new TorriLorApp();

        public Version version { get; } = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version;
    }
}
