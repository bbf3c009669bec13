/*
 * Compares numbers with room for rounding error: floats within 0.001, decimals within the epsilon
 * given; the bound itself is excluded.
 */
using System;

namespace Draderel.Utils
{
    public static class MathUtils
    {
        public static bool IsApproximatelyEqual(float value, float other)
        {
            return Math.Abs(value - other) < 0.001f;
        }

        public static bool IsApproximatelyEqual(decimal value, decimal other, decimal epsilon)
        {
            return Math.Abs(value - other) < epsilon;
        }
    }
}
