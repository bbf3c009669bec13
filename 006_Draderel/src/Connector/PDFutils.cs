/*
 * Classifies a PDF file as A4, A5 or A6 from the height of its first page, and falls back to A5
 * when the file is missing or cannot be read.
 */
using System.IO;
using iTextSharp.text.pdf;

namespace Draderel.Torvalia
{
    public static class PdfSize
    {
        public static PageSize Get(string filename)
        {
            if (File.Exists(filename))
            {
                try
                {
                    var pdfReader = new PdfReader(filename);
                    // The height is taken in points with rotation applied and converted to
                    // millimetres: 842 pt gives about 297 mm (A4), 595 pt about 210 mm (A5) and
                    // 420 pt about 148 mm (A6).
                    float mediabox = pdfReader.GetPageSizeWithRotation(1).Height * 0.35277778f; //1 pt == 0.35277778 mm
                    pdfReader.Close();

                    if (mediabox > 215)
                    {
                        return PageSize.A4;
                    }
                    else if (mediabox > 150)
                    {
                        return PageSize.A5;
                    }

                    return PageSize.A6;
                }
                catch { }
            }

            return PageSize.A5;
        }
    }
}
