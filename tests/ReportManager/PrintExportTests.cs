/*
 * Checks print preview, printing to a CUPS printer, printer setup and the Excel, PDF and data
 * exports of a report opened by ReportRun.WithReport. Each action calls a private method of the
 * main window through ReportRun.Invoke. The dialogs it opens are answered by UiThread.Answer while
 * the using block lasts. A dialog that opens dialogs of its own has its work deferred with
 * BeginInvoke so the answer can return first. Results are captured inside the run and checked
 * after it, mostly by reading back the files that were written.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Protractor.Client.ReportManager;
using Xunit;

namespace Protractor.Tests.ReportManager
{
    public class PrintExportTests
    {
        [Fact]
        public void PrintPreviewShowsThePagesOfTheReport()
        {
            int pages = 0;
            string status = null;
            ReportRun.WithReport(report =>
            {
                using (UiThread.Answer(f =>
                {
                    var preview = StartTests.Controls(f).OfType<Infragistics.Win.Printing.UltraPrintPreviewControl>().FirstOrDefault();
                    // A window with no preview control leaves the count at zero, and the assertion
                    // afterwards then fails.
                    if (preview != null) pages = preview.PageCount;
                    status = StartTests.Controls(f).First(c => c.Name == "statusPrintPreview").Text;
                    f.Close();
                }))
                {
                    ReportRun.Invoke(report.MdiParent, "PrintPreview", report);
                }
            });
            Assert.True(pages > 0);
            // The status line must give the first page against the count read from the control:
            // three preview pages give "Page 1 of 3".
            Assert.Equal("Page 1 of " + pages, status);
        }

        [Fact]
        public void PrintSendsTheReportToTheChosenCupsPrinter()
        {
            // cups-pdf writes each job it prints to ~/PDF.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // Counting the PDFs first lets the test see a new job even when the folder already
            // holds earlier output.
            int before = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf").Length : 0;
            string printer = null;
            ReportRun.WithReport(report =>
            {
                using (UiThread.Answer(f =>
                {
                    // The first combo of the print dialog names the chosen printer; the accept
                    // button then prints.
                    printer = StartTests.Controls(f).OfType<Infragistics.Win.UltraWinEditors.UltraComboEditor>().First().Text;
                    f.AcceptButton.PerformClick();
                }))
                {
                    ReportRun.Invoke(report.MdiParent, "Print", report, true);
                }
            });
            Assert.Equal("(X) PDF", printer);
            // The job finishes outside the program, so this wait is given 20000 instead of the
            // default.
            Assert.True(UiThread.WaitFor(() => Directory.Exists(folder) && Directory.GetFiles(folder, "*.pdf").Length > before, 20000));
        }

        [Fact]
        public void PrinterSetupKeepsTheDefaultCupsPrinterItsPaperSourcesAMarginAndACustomPdfHeader()
        {
            string printers = null, sources = null, header = "Shop copy " + Guid.NewGuid().ToString("N");
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Protractor/ReportManager/PrinterConfigurations.xml");
            // The left margin stored for the default printer; the test stores one that differs from it.
            Func<double?> stored = () => File.Exists(file) ? PrinterConfigurations.DeserializeXml(File.ReadAllText(file))["PDF"]?.PaperSources.DefaultPaperSource?.PaperSettings.DefaultPaperSetting?.MarginLeft : null;
            // The test writes a margin that differs from the stored one, so a change proves the
            // save: a stored 1.25 gives 1.5, and anything else, including no file or no setting,
            // gives 1.25.
            double margin = stored() == 1.25 ? 1.5 : 1.25;
            ReportRun.WithReport(report =>
            {
                using (UiThread.Answer(f =>
                {
                    // The controls are listed while the dialog is being answered and reused inside
                    // the deferred step.
                    var controls = StartTests.Controls(f).ToList();
                    if (f is CustomHeaderFooterForm)
                    {
                        ((CustomHeaderFooterForm)f).Input = header;
                        f.AcceptButton.PerformClick();
                        return;
                    }
                    // Later steps open dialogs of their own: run them after this answer returns.
                    f.BeginInvoke((Action)(() =>
                    {
                        if (f is PrinterSetupForm)
                        {
                            var combo = controls.OfType<Infragistics.Win.UltraWinEditors.UltraComboEditor>().First(c => c.Name == "comboPrinters");
                            printers = string.Join("|", combo.Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DisplayText));
                            var source = controls.OfType<Infragistics.Win.UltraWinEditors.UltraComboEditor>().First(c => c.Name == "comboPaperSource");
                            sources = string.Join("|", source.Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DisplayText));
                            // Page Setup of the default printer first, then of the PDF engine.
                            Button pageSetup = controls.OfType<Button>().First(b => b.Name == "buttonPageSetup");
                            pageSetup.PerformClick();
                            combo.SelectedItem = combo.Items.Cast<Infragistics.Win.ValueListItem>().Last();
                            pageSetup.PerformClick();
                        }
                        else if (!((PaperSetupForm)f).InternalPrinter)
                        {
                            // Setting the value in code does not raise the control's Leave event,
                            // so the leave handler is called directly after the margin is set.
                            var left = controls.OfType<Infragistics.Win.UltraWinEditors.UltraNumericEditor>().First(c => c.Name == "numericMarginLeft");
                            left.Value = margin;
                            ReportRun.Invoke(f, "numericMargin_Leave", left, EventArgs.Empty);
                        }
                        else
                        {
                            // For the internal printer the last header type is chosen and its
                            // close-up handler called as a user's choice would raise it; a custom
                            // header dialog that follows is answered by the first branch.
                            var type = controls.OfType<Infragistics.Win.UltraWinEditors.UltraComboEditor>().First(c => c.Name == "comboHeader");
                            type.SelectedItem = type.Items.Cast<Infragistics.Win.ValueListItem>().Last();
                            ReportRun.Invoke(f, "comboHeader_AfterCloseUp", type, EventArgs.Empty);
                        }
                        f.AcceptButton.PerformClick();
                    }));
                }))
                {
                    ReportRun.Invoke(report.MdiParent, "PrinterSetup");
                }
            });
            Assert.Contains("(X) PDF", printers);
            Assert.NotEmpty(sources);
            // The paper sources offered must match, in order, the names the platform reports for
            // the PDF printer.
            Assert.Equal(string.Join("|", new System.Drawing.Printing.PrinterSettings { PrinterName = "PDF" }.PaperSources.Cast<System.Drawing.Printing.PaperSource>().Select(s => s.SourceName)), sources);
            Assert.Equal(margin, stored());
            Assert.Contains(header, File.ReadAllText(file));
        }

        [Fact]
        public void ExportToExcelWritesBothWorkbooks()
        {
            string visible = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            string all = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            ReportRun.WithReport(report =>
            {
                ExportThroughDialog(() => ReportRun.Invoke(report.MdiParent, "ExportToExcel", report, false), visible);
                // The flag is false for the .xls path and true for the .xlsx path; the first bytes
                // of both files are checked below.
                ExportThroughDialog(() => ReportRun.Invoke(report.MdiParent, "ExportToExcel", report, true), all);
            });
            Assert.Equal(0xD0, File.ReadAllBytes(visible)[0]);   // Excel 97-2003 (OLE2)
            Assert.Equal((byte)'P', File.ReadAllBytes(all)[0]);  // Office Open XML (zip)
            File.Delete(visible);
            File.Delete(all);
        }

        [Fact]
        public void ExportToPdfWritesAPdfFile()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            ReportRun.WithReport(report => ExportThroughDialog(() => ReportRun.Invoke(report.MdiParent, "ExportToPDF", report), path));
            Assert.StartsWith("%PDF", File.ReadAllText(path));
            File.Delete(path);
        }

        [Fact]
        public void ExportDataWritesAFileThatReadsBackWithTheRows()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip");
            ReportRun.WithReport(report => ExportThroughDialog(() => ReportRun.Invoke(report.MdiParent, "ExportToData", report), path));
            // The reader type is not public, so it is created with its non-public constructor
            // allowed and ReadData is called by name.
            object reader = Activator.CreateInstance(typeof(ReportForm).Assembly.GetType("Protractor.Client.ReportManager.Export.ReportReadWriteData"), true);
            object[] args = { path, null, null, null, null };
            Assert.True((bool)ReportRun.Invoke(reader, "ReadData", args));
            // After the call, index 4 holds the result set; the report opened by WithReport gives
            // four rows.
            Assert.Equal(4, ((Protractor.Server.ReportServer.Shared.ReportResultSet)args[4]).Result.Rows.RowCollection.Count);
            File.Delete(path);
        }

        /// <summary>Runs the export, saving to the path in its file dialog, and closes the message it shows.</summary>
        internal static void ExportThroughDialog(Action export, string path)
        {
            using (UiThread.Answer(f =>
            {
                // The file dialog gets the path typed in; any other window, such as the message
                // shown after the export, is closed.
                if (!StartTests.TypeFileName(f, path))
                    f.Close();
            }))
            {
                // The export runs inside the using block, so each dialog it opens is answered
                // before the block ends.
                export();
            }
        }
    }
}
