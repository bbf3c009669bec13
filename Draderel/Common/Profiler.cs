/*
 * Runs a function and returns its result with the elapsed time a Stopwatch measured; if the
 * function throws, the exception propagates and no timing is returned.
 */
using System;
using System.Diagnostics;

namespace Draderel.Common
{
    /// <summary>
    ///     Measures how long a piece of work takes.
    /// </summary>
    public static class Profiler
    {
        public class ReturnInfo<T>
        {
            public T ReturnValue { get; internal set; }

            public TimeSpan Time { get; internal set; }
        }

        public static ReturnInfo<T> Profile<T>(Func<T> work)
        {
            Stopwatch watch = Stopwatch.StartNew();
            T value = work();
            return new ReturnInfo<T> { ReturnValue = value, Time = watch.Elapsed };
        }
    }
}
