using System;
using System.IO;

namespace Draderel.Wawi.JTL.Table
{
    public sealed partial class TAdressExportVorlage
    {
        /// <summary>Where the Wawi's address export template writes the address of a shipment, for Torvalia to read.</summary>
        private static readonly string wawiExportDirectory =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Draderel", "Adressexport");

        private static readonly string wawiExportFilename = "adressexport.txt";

        private static readonly string wawiExportPfad = Path.Combine(wawiExportDirectory, wawiExportFilename);
    }
}
