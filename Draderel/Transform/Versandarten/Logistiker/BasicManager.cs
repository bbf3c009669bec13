using System;
using System.IO;

namespace Draderel.Transform.Versandarten.Logistiker
{
    /// <summary>
    ///     Where the logistics add-ons are: Logistik/&lt;name&gt;.dll beside the program.
    /// </summary>
    public static class BasicManager
    {
        public static string GetLogistik(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logistik", name + ".dll");
        }
    }
}
