using System.Collections.Generic;
using Draderel.Common.Utils;

namespace Draderel.Common.Settings
{
    /// <summary>
    ///     Numbers among the program's values in the registry (<see cref="RegistryAccess"/>).
    /// </summary>
    public static class RegUnitTool
    {
        /// <exception cref="KeyNotFoundException">The registry holds no number under the name.</exception>
        public static int getInt(string name)
        {
            int number;
            if (!int.TryParse(RegistryAccess.Get()[name], out number))
            {
                throw new KeyNotFoundException(RegistryAccess.KeyPath + "\\" + name);
            }
            return number;
        }
    }
}
