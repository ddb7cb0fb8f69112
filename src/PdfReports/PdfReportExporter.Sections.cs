// What the report sections below and the page event write is not in the first commit: they are declared
// with the signatures their calls in PdfReportExporter.Export.cs need, and write nothing.
using iTextSharp.text;
using iTextSharp.text.pdf;
namespace PdfReports
{
    class ITextEvents : PdfPageEventHelper
    {
    }

    partial class PdfReportExporter
    {
        // The general report (ExportReport), in the order of its calls.
        private void EFlgwigmro4(Document doc)
        {
        }

        private void rwxgw6Wg6yK(string title, Document doc)
        {
        }

        private void cZ3g4LDlSsl(string title, Document doc)
        {
        }

        private void oOrgw91qfeg(Document doc)
        {
        }

        private void FwJgwjjAALQ(Document doc, string title, bool value)
        {
        }

        private void MGYgwWdUN6D(Document doc)
        {
        }

        private void dkVgwhnT1nK(Document doc, string text)
        {
        }

        private void VoDgw3N9iZO(Document doc)
        {
        }

        // The connection report (ExportConnectionReport), in the order of its calls.
        private void fOrgwE5NemH(Document doc)
        {
        }

        private void A5Qgw4u2DeT(Document doc)
        {
        }

        private void wMigwGHjJgx(Document doc)
        {
        }

        private void r2igwTbrqhX(Document doc)
        {
        }

        private void AbegwHJcQRT(Document doc)
        {
        }

        private void vtTgwaFCgBO(Document doc)
        {
        }

        private void FGbgwZpKe73(Document doc)
        {
        }

        private void BGGgwm0qlGC(Document doc)
        {
        }

        private void z3lg41KkcrM(Document doc)
        {
        }

        private void EJngwwpnS9S(Document doc)
        {
        }

        private void i8Zg4cWxYTg(Document doc)
        {
        }

        private void jrgg4blGg7R(Document doc)
        {
        }

        private void Ddhg4KIvQw0(Document doc)
        {
        }

        private void iU0g4j9kC5J(Document doc)
        {
        }

        private void miGg4hlUQlm(Document doc)
        {
        }

        private void D8Ug4l4H7lA(Document doc)
        {
        }

        private void Td9g4NpaVvR(Document doc)
        {
        }

        private void KkmgwvXXUrW(Document doc)
        {
        }

        private void F4vgwnaE4Tm(Document doc)
        {
        }

        private void fdDgwQP2tXx(Document doc)
        {
        }

        private void XKkg4kmtqRk(Document doc)
        {
        }

        private void RwIg4CAxo8b(Document doc)
        {
        }

        private void yMogwzHRnFW(Document doc)
        {
        }

        private void eZBg4xNIdtA(Document doc)
        {
        }
    }
}
