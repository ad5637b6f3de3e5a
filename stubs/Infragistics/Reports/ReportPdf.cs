// Stands in for the Infragistics documents components: publishes a laid out report as a PDF file,
// handing the file writing on to PDFsharp. Off Windows, fonts are found through fontconfig.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Infragistics.Documents.Reports.Report;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace Infragistics.Documents.Reports.Document
{
    internal static class ReportPdfWriter
    {
        private static readonly object Sync = new object();

        internal static void EnsureFontResolver()
        {
            lock (Sync)
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix && GlobalFontSettings.FontResolver == null)
                    GlobalFontSettings.FontResolver = new FontconfigFontResolver();
            }
        }

        internal static void Write(Report.Report report, ReportPageCollection pages, string path)
        {
            EnsureFontResolver();
            var images = new Dictionary<System.Drawing.Image, XImage>();
            using (var document = new PdfDocument())
            {
                document.Info.Title = report.Info.Title ?? string.Empty;
                document.Info.Author = report.Info.Author ?? string.Empty;
                document.Info.Subject = report.Info.Comments ?? string.Empty;
                document.Info.Creator = report.Info.Creator ?? string.Empty;
                document.Info.CreationDate = report.Info.Created;
                foreach (ReportPage page in pages.Pages)
                {
                    PdfPage pdfPage = document.AddPage();
                    pdfPage.Width = XUnit.FromPoint(page.Width);
                    pdfPage.Height = XUnit.FromPoint(page.Height);
                    using (XGraphics g = XGraphics.FromPdfPage(pdfPage))
                        foreach (PageOp op in page.Ops) op.Paint(g, images);
                }
                document.Save(path);
            }
        }
    }

    /// <summary>Finds a TrueType file for a family and style with fc-match.</summary>
    internal class FontconfigFontResolver : IFontResolver
    {
        private readonly Dictionary<string, byte[]> _files = new Dictionary<string, byte[]>();

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            string pattern = familyName + ":fontformat=TrueType" + (isBold ? ":weight=bold" : "") + (isItalic ? ":slant=italic" : "");
            string file = Match(pattern);
            if (string.IsNullOrEmpty(file) || !File.Exists(file)) return null;
            string styled = Path.GetFileName(file).ToLowerInvariant();
            return new FontResolverInfo(file, isBold && !styled.Contains("bold"), isItalic && !(styled.Contains("italic") || styled.Contains("oblique")));
        }

        public byte[] GetFont(string faceName)
        {
            lock (_files)
            {
                if (!_files.TryGetValue(faceName, out byte[] data)) _files[faceName] = data = File.ReadAllBytes(faceName);
                return data;
            }
        }

        private static string Match(string pattern)
        {
            var info = new ProcessStartInfo("fc-match", "-f \"%{file}\" \"" + pattern.Replace("\"", "") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };
            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd().Trim();
                process.WaitForExit();
                return output;
            }
        }
    }
}
