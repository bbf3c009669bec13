namespace Draderel.Common
{
    /// <summary>
    ///     Torvalia's string table, written by hand in place of the designer's class (the first commit lacks its .resx):
    ///     the names, separators and texts the label job reads by key.
    /// </summary>
    internal static class Resources
    {
        /// <summary>How a Wawi on this computer names its server in the shop's settings (compared in lower case).</summary>
        internal static string static_localhost_ => "localhost";

        internal static string string_localhost_wws => "(local)";

        /// <summary>The name the downloaded label's temp file starts with.</summary>
        internal static string static_unilabel => "unilabel";

        /// <summary>The registry values (HKCU\Software\Draderel\Unicorn) that name the printer for a label's size.</summary>
        internal static string static_10_x_15 => "10_x_15";

        internal static string static_torvalia_a5 => "torvalia_a5";

        internal static string static_torvalia_a6 => "torvalia_a6";

        /// <summary>The process name of the print program.</summary>
        internal static string static_pdftoprinter => "PDFtoPrinter";

        /// <summary>The separators of the address export file's lines (customer number|, |delivery note number|).</summary>
        internal static string static_4 => "|";

        internal static string static_2 => "|";

        /// <summary>The empty lines of an export file.</summary>
        internal static string static_n => @"^\s*\n";

        internal static string torvalia_logistiker_not_found => "Der Logistiker '{0}' wird von diesem Versanddienst nicht unterstützt.";
    }
}
