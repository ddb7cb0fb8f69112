/*
 * Defines a public class with no fields and an empty parameterless constructor.
 */
using System.IO.Compression;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.intern;

namespace Pdf.report
{
    public class PdfU3dWriter
    {
        public PdfU3dWriter()
        {
        }
    }
}
