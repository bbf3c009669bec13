/*
 * Builds, for each of three services, the path of a batch file named after the service in the
 * application's base directory, and writes a file there that stops and then starts that service
 * with net stop and net start.
 */
using System;
using System.IO;

namespace Draderel.Common.Utils
{
    /// <summary>
    ///     Helpers of the Windows services: the batch files that restart them.
    /// </summary>
    public static partial class ServiceUtils
    {
        public static string RestartDeletionServicePath => RestartPath("Unicorn.DeletionService");

        public static string RestartOrderServicePath => RestartPath("OrderService");

        public static string RestartStockServicePath => RestartPath("StockService");

        public static void CreateRestartDeletionServiceBatch()
        {
            CreateRestartBatch("Unicorn.DeletionService");
        }

        public static void CreateRestartOrderServiceBatch()
        {
            CreateRestartBatch("OrderService");
        }

        public static void CreateRestartStockServiceBatch()
        {
            CreateRestartBatch("StockService");
        }

        /// <summary>
        /// For example "StockService" gives RestartStockService.bat inside
        /// AppDomain.CurrentDomain.BaseDirectory.
        /// </summary>
        private static string RestartPath(string serviceName)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Restart" + serviceName + ".bat");
        }

        private static void CreateRestartBatch(string serviceName)
        {
            // WriteAllText replaces any earlier file of that name, and the service name is quoted
            // so that net reads it as one argument.
            File.WriteAllText(RestartPath(serviceName),
                "@echo off\r\nnet stop \"" + serviceName + "\"\r\nnet start \"" + serviceName + "\"\r\n");
        }
    }
}
