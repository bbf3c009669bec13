/*
 * Kills every process whose name or executable path equals the given text, except the listed ids;
 * processes that fail inspection or killing are skipped.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Draderel.Common.Utils
{
    public static class ProcessUtils
    {
        /// <summary>
        ///     Kills the processes with the name, or the program path, given, but for those listed.
        /// </summary>
        public static void KillProcesses(string nameOrPath, List<int> exceptProcessIds)
        {
            foreach (Process process in Process.GetProcesses())
            {
                try
                {
                    // The comparison is exact and case-sensitive; MainModule can throw for exited
                    // or inaccessible processes, which the catch skips.
                    if (!exceptProcessIds.Contains(process.Id) && (process.ProcessName == nameOrPath || process.MainModule?.FileName == nameOrPath))
                    {
                        process.Kill();
                    }
                }
                catch (Exception e) when (e is InvalidOperationException || e is System.ComponentModel.Win32Exception || e is NotSupportedException)
                {
                }
            }
        }
    }
}
