/*
 * Both public methods build an A4 PDF report with iTextSharp at a path the user picks in a
 * SaveFileDialog, by calling a fixed sequence of section-writing methods of this partial class on
 * one shared Document. Which sequence runs depends on ProjectGlobal.currentDesignCode (only 0 and
 * 2 are handled) and, for 2, on whether ProjectGlobal.myLanguage contains one of two catalog
 * strings; any other combination writes no file and shows no message. Every sequence keeps the
 * same order: open a FileStream, create the Document, attach a PdfWriter with an ITextEvents
 * page-event handler, Open, let the section methods add content, Close, then report success in a
 * MessageBox. ExportConnectionReport also refuses to run when any of three MAB2 connection flags
 * is set.
 */
using System;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.IO;
using VELBEBEX;
using App.Resources;
namespace PdfReports
{
    partial class PdfReportExporter
    {


        /// <summary>
        /// Builds the general report; the section methods called and their page breaks differ per
        /// design code and language branch, so a change to one branch does not carry over to the
        /// others.
        /// </summary>
        public void ExportReport()
        {


            // Nothing happens when wVLYonBTTER(9080) returns true: no dialog, no file and no
            // message.
            if (!ReportTextCatalog.KeyLookup.wVLYonBTTER(9080))
            {
                // The base font and font5 are created before the dialog opens, so this work
                // happens even when the user then cancels.
                BaseFont bf = BaseFont.CreateFont(ReportTextCatalog.KeyLookup.U34YoJsj5cf(14994), ReportTextCatalog.KeyLookup.U34YoJsj5cf(15050), BaseFont.EMBEDDED);
                Font font5 = new Font(bf, 12, Font.NORMAL);

                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = ReportTextCatalog.KeyLookup.U34YoJsj5cf(15198);
                dialog.ShowDialog();
                // The return value of ShowDialog is not checked; an empty FileName is what ends
                // the method when no file was chosen.
                if (string.IsNullOrEmpty(dialog.FileName)) return;
                if (ProjectGlobal.currentDesignCode == 0)
                {
                    // The wait cursor is set before the file is opened and is put back to the
                    // default only after the document is closed.
                    Cursor.Current = Cursors.WaitCursor;
                    // FileMode.Create replaces any existing file with the chosen name, or creates
                    // it if none exists.
                    using (FileStream fs = new FileStream(dialog.FileName, FileMode.Create))
                    {
                        // Margins are left 20, right 20, top 100 and bottom 100 points; on A4 (595
                        // by 842 points) that leaves a text area 555 points wide (595 - 20 - 20)
                        // and 642 points tall (842 - 100 - 100).
                        Document doc = new Document(PageSize.A4, 20f, 20f, 100f, 100f);
                        // GetInstance binds the writer to the document and the page-event handler
                        // is attached, both before Open, so the handler already sees the first
                        // page.
                        PdfWriter docWriter = PdfWriter.GetInstance(doc, fs);
                        ITextEvents tEvent = new ITextEvents();
                        docWriter.PageEvent = tEvent;

                        // Open must come before any content is added; every section method below
                        // receives the already opened document.
                        doc.Open();
                        EFlgwigmro4(doc);
                        // NewPage starts the next section on a fresh page; iText does not emit a
                        // blank page when the current page has no content.
                        doc.NewPage();
                        // Both titles come from LocalizedStrings in this branch, while the second
                        // language branch of design code 2 passes catalog strings instead.
                        rwxgw6Wg6yK(LocalizedStrings.ALLREPORT_Text103, doc);
                        cZ3g4LDlSsl(LocalizedStrings.ALLREPORT_Text104, doc);
                        doc.NewPage();
                        oOrgw91qfeg(doc);
                        doc.NewPage();
                        // Takes the document, a LocalizedStrings title and the flag true; the same
                        // call appears in the second language branch of design code 2.
                        FwJgwjjAALQ(doc, LocalizedStrings.ALLREPORT_Text15, true);
                        MGYgwWdUN6D(doc);
                        // Called with an empty string, as in every sequence in this document.
                        dkVgwhnT1nK(doc, "");
                        VoDgw3N9iZO(doc);
                        Paragraph drawing1 = new Paragraph();
                        drawing1.Font = font5;
                        // Close finishes the PDF, so the file is complete before the success
                        // message below is shown.
                        doc.Close();
                        fs.Close();
                        Cursor.Current = Cursors.Default;
                        // The success message text and caption come from catalog entries 44172 and
                        // 96, shared by every branch of both methods.
                        MessageBox.Show(ReportTextCatalog.KeyLookup.U34YoJsj5cf(44172), ReportTextCatalog.KeyLookup.U34YoJsj5cf(96));
                    }
                }
                else if (ProjectGlobal.currentDesignCode == 2)
                {

                    // For design code 2 the language test picks the sequence; when myLanguage
                    // contains neither catalog string, no file is opened and no message appears.
                    Cursor.Current = Cursors.WaitCursor;
                    // This branch writes a shorter report: no page break after oOrgw91qfeg, and
                    // FwJgwjjAALQ, MGYgwWdUN6D and VoDgw3N9iZO are not called.
                    if (ProjectGlobal.myLanguage.Contains(ReportTextCatalog.KeyLookup.U34YoJsj5cf(16898)))
                    {
                        using (FileStream fs = new FileStream(dialog.FileName, FileMode.Create))
                        {
                            Document doc = new Document(PageSize.A4, 20f, 20f, 100f, 100f);
                            PdfWriter docWriter = PdfWriter.GetInstance(doc, fs);
                            ITextEvents tEvent = new ITextEvents();
                            docWriter.PageEvent = tEvent;
                            doc.Open();
                            EFlgwigmro4(doc);
                            doc.NewPage();
                            rwxgw6Wg6yK(LocalizedStrings.ALLREPORT_Text103, doc);
                            cZ3g4LDlSsl(LocalizedStrings.ALLREPORT_Text104, doc);
                            doc.NewPage();
                            oOrgw91qfeg(doc);
                            dkVgwhnT1nK(doc, "");
                            Paragraph drawing1 = new Paragraph();
                            drawing1.Font = font5;
                            doc.Close();
                            fs.Close();
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show(ReportTextCatalog.KeyLookup.U34YoJsj5cf(44172), ReportTextCatalog.KeyLookup.U34YoJsj5cf(96));
                        }
                    }
                    else if (ProjectGlobal.myLanguage.Contains(ReportTextCatalog.KeyLookup.U34YoJsj5cf(223208)))
                    {
                        // Matches the design-code-0 sequence except that the two title strings
                        // come from catalog entries 227236 and 227288 and VoDgw3N9iZO is not
                        // called.
                        using (FileStream fs = new FileStream(dialog.FileName, FileMode.Create))
                        {
                            Document doc = new Document(PageSize.A4, 20f, 20f, 100f, 100f);
                            PdfWriter docWriter = PdfWriter.GetInstance(doc, fs);
                            ITextEvents tEvent = new ITextEvents();
                            docWriter.PageEvent = tEvent;
                            doc.Open();
                            EFlgwigmro4(doc);
                            doc.NewPage();
                            rwxgw6Wg6yK(ReportTextCatalog.KeyLookup.U34YoJsj5cf(227236), doc);
                            cZ3g4LDlSsl(ReportTextCatalog.KeyLookup.U34YoJsj5cf(227288), doc);
                            doc.NewPage();
                            oOrgw91qfeg(doc);
                            doc.NewPage();
                            FwJgwjjAALQ(doc, LocalizedStrings.ALLREPORT_Text15, true);
                            MGYgwWdUN6D(doc);
                            dkVgwhnT1nK(doc, "");
                            Paragraph drawing1 = new Paragraph();
                            drawing1.Font = font5;
                            doc.Close();
                            fs.Close();
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show(ReportTextCatalog.KeyLookup.U34YoJsj5cf(44172), ReportTextCatalog.KeyLookup.U34YoJsj5cf(96));
                        }
                    }

                }



            }
        }
        /// <summary>
        /// Builds the connection report: the same gate, dialog and branch layout as ExportReport,
        /// but with a longer run of section methods written after the first page.
        /// </summary>
        public void ExportConnectionReport()
        {
            // As in ExportReport, a true result from wVLYonBTTER(9084) ends the method before any
            // dialog opens.
            if (ReportTextCatalog.KeyLookup.wVLYonBTTER(9084))
            {
                return;
            }
            // When any of these three MAB2 flags is true, the message from entry 227340 is shown
            // and no dialog or file follows.
            if (ProjectGlobal.isArakatRigidConnectionMAB2 || ProjectGlobal.isCompleteRigidConnectionMAB2 || ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB2)
            {
                MessageBox.Show(ReportTextCatalog.KeyLookup.U34YoJsj5cf(227340));
            }
            else
            {
                // Font and dialog setup repeats ExportReport, including the early return when
                // FileName is empty.
                BaseFont bf = BaseFont.CreateFont(ReportTextCatalog.KeyLookup.U34YoJsj5cf(14994), ReportTextCatalog.KeyLookup.U34YoJsj5cf(15050), BaseFont.EMBEDDED);
                Font font5 = new Font(bf, 12, Font.NORMAL);

                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = ReportTextCatalog.KeyLookup.U34YoJsj5cf(15198);
                dialog.ShowDialog();
                if (string.IsNullOrEmpty(dialog.FileName)) return;
                if (ProjectGlobal.currentDesignCode == 0)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    using (FileStream fs = new FileStream(dialog.FileName, FileMode.Create))
                    {
                        Document doc = new Document(PageSize.A4, 20f, 20f, 100f, 100f);
                        PdfWriter docWriter = PdfWriter.GetInstance(doc, fs);
                        ITextEvents tEvent = new ITextEvents();
                        docWriter.PageEvent = tEvent;
                        doc.Open();
                        // Only fOrgwE5NemH is followed by an explicit NewPage; the later sections
                        // are added one after another, so any further page breaks come from
                        // content flow or from the called methods.
                        fOrgwE5NemH(doc);
                        doc.NewPage();
                        A5Qgw4u2DeT(doc);
                        wMigwGHjJgx(doc);
                        AbegwHJcQRT(doc);
                        vtTgwaFCgBO(doc);
                        FGbgwZpKe73(doc);
                        BGGgwm0qlGC(doc);
                        z3lg41KkcrM(doc);
                        // EJngwwpnS9S is called only in this design-code-0 sequence.
                        EJngwwpnS9S(doc);
                        i8Zg4cWxYTg(doc);
                        jrgg4blGg7R(doc);
                        iU0g4j9kC5J(doc);
                        miGg4hlUQlm(doc);
                        D8Ug4l4H7lA(doc);
                        Td9g4NpaVvR(doc);
                        KkmgwvXXUrW(doc);
                        F4vgwnaE4Tm(doc);
                        fdDgwQP2tXx(doc);
                        XKkg4kmtqRk(doc);
                        // dkVgwhnT1nK(doc, "") runs here and again after eZBg4xNIdtA, so it is
                        // called twice in this sequence.
                        dkVgwhnT1nK(doc, "");
                        // RwIg4CAxo8b and then yMogwzHRnFW are added when any of these five flags
                        // is true; MAB2 cases never get here because of the check at the top of
                        // the method.
                        if ((ProjectGlobal.isArakatRigidConnectionMAB1 || ProjectGlobal.isArakatRigidConnectionMAB3 || ProjectGlobal.isCompleteRigidConnectionMAB1 || ProjectGlobal.isCompleteRigidConnectionMAB3) || ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3)
                        {
                            RwIg4CAxo8b(doc);
                            yMogwzHRnFW(doc);
                        }
                        // eZBg4xNIdtA comes after the optional block in every branch, so it always
                        // follows RwIg4CAxo8b and yMogwzHRnFW when those run.
                        eZBg4xNIdtA(doc);
                        dkVgwhnT1nK(doc, "");
                        Paragraph drawing1 = new Paragraph();
                        drawing1.Font = font5;
                        doc.Close();


                        fs.Close();
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(ReportTextCatalog.KeyLookup.U34YoJsj5cf(44172), ReportTextCatalog.KeyLookup.U34YoJsj5cf(96));
                    }
                }
                else if (ProjectGlobal.currentDesignCode == 2)
                {

                    Cursor.Current = Cursors.WaitCursor;
                    if (ProjectGlobal.myLanguage.Contains(ReportTextCatalog.KeyLookup.U34YoJsj5cf(16898)))
                    {
                        using (FileStream fs = new FileStream(dialog.FileName, FileMode.Create))
                        {
                            Document doc = new Document(PageSize.A4, 20f, 20f, 100f, 100f);
                            PdfWriter docWriter = PdfWriter.GetInstance(doc, fs);
                            ITextEvents tEvent = new ITextEvents();
                            docWriter.PageEvent = tEvent;
                            doc.Open();
                            fOrgwE5NemH(doc);
                            doc.NewPage();
                            A5Qgw4u2DeT(doc);
                            // Compared with design code 0, this branch calls r2igwTbrqhX instead
                            // of wMigwGHjJgx and Ddhg4KIvQw0 instead of jrgg4blGg7R, and it leaves
                            // out EJngwwpnS9S.
                            r2igwTbrqhX(doc);
                            AbegwHJcQRT(doc);
                            vtTgwaFCgBO(doc);
                            FGbgwZpKe73(doc);
                            BGGgwm0qlGC(doc);
                            z3lg41KkcrM(doc);
                            i8Zg4cWxYTg(doc);
                            Ddhg4KIvQw0(doc);
                            iU0g4j9kC5J(doc);
                            miGg4hlUQlm(doc);
                            D8Ug4l4H7lA(doc);
                            Td9g4NpaVvR(doc);
                            KkmgwvXXUrW(doc);
                            F4vgwnaE4Tm(doc);
                            fdDgwQP2tXx(doc);
                            XKkg4kmtqRk(doc);
                            dkVgwhnT1nK(doc, "");
                            if ((ProjectGlobal.isArakatRigidConnectionMAB1 || ProjectGlobal.isArakatRigidConnectionMAB3 || ProjectGlobal.isCompleteRigidConnectionMAB1 || ProjectGlobal.isCompleteRigidConnectionMAB3) || ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3)
                            {
                                RwIg4CAxo8b(doc);
                                yMogwzHRnFW(doc);
                            }
                            eZBg4xNIdtA(doc);
                            dkVgwhnT1nK(doc, "");
                            Paragraph drawing1 = new Paragraph();
                            drawing1.Font = font5;
                            doc.Close();
                            fs.Close();
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show(ReportTextCatalog.KeyLookup.U34YoJsj5cf(44172), ReportTextCatalog.KeyLookup.U34YoJsj5cf(96));
                        }
                    }
                    else if (ProjectGlobal.myLanguage.Contains(ReportTextCatalog.KeyLookup.U34YoJsj5cf(223208)))
                    {
                        // This language branch keeps wMigwGHjJgx and jrgg4blGg7R but leaves out
                        // EJngwwpnS9S, iU0g4j9kC5J and miGg4hlUQlm.
                        using (FileStream fs = new FileStream(dialog.FileName, FileMode.Create))
                        {
                            Document doc = new Document(PageSize.A4, 20f, 20f, 100f, 100f);
                            PdfWriter docWriter = PdfWriter.GetInstance(doc, fs);
                            ITextEvents tEvent = new ITextEvents();
                            docWriter.PageEvent = tEvent;
                            doc.Open();
                            fOrgwE5NemH(doc);
                            doc.NewPage();
                            A5Qgw4u2DeT(doc);
                            wMigwGHjJgx(doc);
                            AbegwHJcQRT(doc);
                            vtTgwaFCgBO(doc);
                            FGbgwZpKe73(doc);
                            BGGgwm0qlGC(doc);
                            z3lg41KkcrM(doc);
                            i8Zg4cWxYTg(doc);
                            jrgg4blGg7R(doc);
                            D8Ug4l4H7lA(doc);
                            Td9g4NpaVvR(doc);
                            KkmgwvXXUrW(doc);
                            F4vgwnaE4Tm(doc);
                            fdDgwQP2tXx(doc);
                            XKkg4kmtqRk(doc);
                            // Unlike the other two branches, there is no dkVgwhnT1nK call before
                            // this block, so it runs only once, after eZBg4xNIdtA.
                            if ((ProjectGlobal.isArakatRigidConnectionMAB1 || ProjectGlobal.isArakatRigidConnectionMAB3 || ProjectGlobal.isCompleteRigidConnectionMAB1 || ProjectGlobal.isCompleteRigidConnectionMAB3) || ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3)
                            {
                                RwIg4CAxo8b(doc);
                                yMogwzHRnFW(doc);
                            }
                            eZBg4xNIdtA(doc);
                            dkVgwhnT1nK(doc, "");
                            Paragraph drawing1 = new Paragraph();
                            drawing1.Font = font5;
                            // As in every branch, Close runs before the stream is closed, the
                            // cursor is reset and the success message is shown.
                            doc.Close();
                            fs.Close();
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show(ReportTextCatalog.KeyLookup.U34YoJsj5cf(44172), ReportTextCatalog.KeyLookup.U34YoJsj5cf(96));
                        }
                    }

                }
            }
        }
    }
}
