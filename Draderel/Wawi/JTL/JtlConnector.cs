using System;

namespace Draderel.Wawi.JTL
{
    /// <summary>
    ///     The connector of the JTL-Wawi, with what Torvalia reads of it; its first-commit file is held out (see the README).
    /// </summary>
    public class JtlConnector
    {
        /// <summary>The Wawi version from which on the Wawi has the new schema.</summary>
        public static Version MinVersion = new Version("1.0.5948.1890");
    }
}
