using System;
using App.Resources;
using iTextSharp.text;
using PdfReports;
using StrengthReports.Pdf;
using Xunit;

namespace App.Tests
{
    public class ReportsTests
    {
        // The flag lookups are false here, so each section and each export is entered and stops at its
        // font, which iTextSharp refuses to create from a placeholder (before any dialog opens). A
        // section that skipped itself on a false flag would return without an exception.
        [Fact]
        public void WithTheFlagsClearEverySectionAndExportIsEntered()
        {
            PdfReportSections sections = new PdfReportSections();
            Action[] entered =
            {
                () => sections.AddConfinedJointShearTables(new Document()),
                () => sections.AddStrongColumnPlusXTables(new Document()),
                () => sections.AddStrongColumnMinusXTables(new Document()),
                () => sections.AddStrongColumnMinusYTables(new Document()),
                () => new PdfReportExporter().ExportReport(),
                () => new PdfReportExporter().ExportConnectionReport(),
            };
            foreach (Action action in entered)
            {
                Exception error = Record.Exception(action);
                Assert.NotNull(error);
                Assert.Contains("#14994", error.Message);
            }
        }

        // Reading a key the .resx does not hold gives null; under a wrong manifest name the resource
        // manager would throw MissingManifestResourceException instead.
        [Fact]
        public void LocalizedStringsReadTheirEmbeddedResources()
        {
            Assert.Null(LocalizedStrings.ALLREPORT_Text15);
        }
    }
}
