using System.Diagnostics;

namespace Draderel.Common.Utils
{
    /// <summary>
    ///     Prints PDF files by handing them to the print program PDFtoPrinter (on the PATH or beside the program).
    /// </summary>
    public static class PdfUtils
    {
        public const string PrintProgram = "PDFtoPrinter";

        /// <summary>Prints the file on the default printer.</summary>
        public static void Print(string file)
        {
            Run("\"" + file + "\"");
        }

        public static void Print(string file, string printer)
        {
            Run("\"" + file + "\" \"" + printer + "\"");
        }

        private static void Run(string arguments)
        {
            string beside = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, PrintProgram);
            using (Process process = Process.Start(new ProcessStartInfo(System.IO.File.Exists(beside) ? beside : PrintProgram, arguments) { UseShellExecute = false }))
            {
                process.WaitForExit();
            }
        }
    }
}
