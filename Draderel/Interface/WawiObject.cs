using System;

namespace Draderel.Interface
{
    /// <summary>
    ///     Base of every object that stands for a row of the JTL-Wawi.
    /// </summary>
    [Serializable]
    public class WawiObject
    {
        public long WawiId { get; set; }

        public void Init(WawiObject wawiObject)
        {
            if (wawiObject != null)
            {
                WawiId = wawiObject.WawiId;
            }
        }
    }
}
