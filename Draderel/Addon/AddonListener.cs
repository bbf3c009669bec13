using System;
using Draderel.Common.Settings;

namespace Draderel.Addon
{
    /// <summary>
    ///     What an addon listens to: changes to its shop's settings.
    /// </summary>
    public class AddonListener
    {
        public event Action<ShopSettings> OnShopSettingsChanged;
    }
}
