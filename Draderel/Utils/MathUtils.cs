using System;

namespace Draderel.Utils
{
    public static class MathUtils
    {
        public static bool IsApproximatelyEqual(decimal value, decimal other, decimal epsilon)
        {
            return Math.Abs(value - other) < epsilon;
        }
    }
}
