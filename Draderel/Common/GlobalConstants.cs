using System;

namespace Draderel.Common
{
    public static class GlobalConstants
    {
        /// <summary>The id under which the OrderService keeps its application settings.</summary>
        public static readonly Guid OrderServiceApplicationUuid = new Guid("6d1f3c52-8a3e-4c1b-9f0e-2b7a5d4e8c10");
    }
}
