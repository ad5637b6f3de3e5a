// Stands in for the Infragistics documents components: the Excel workbook model (worksheets, rows,
// cells, cell formats with number format, bold/coloured font and fill) that the grid exporter fills
// and its events change; Save hands the file writing on to NPOI (.xlsx, else .xls).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Infragistics.Documents.Excel
{
    public enum ExcelDefaultableBoolean { Default, True, False }
    /// <summary>
    /// FillPatternStyle here holds only Default and Solid, while Infragistics offers the full set
    /// of Excel fill patterns.
    /// </summary>
    public enum FillPatternStyle { Default, Solid }
    public enum WorkbookPaletteMode { Standard }

    public interface IWorkbookFont
    {
        ExcelDefaultableBoolean Bold { get; set; }
        Color Color { get; set; }
    }

    public interface IWorksheetCellFormat
    {
        string FormatString { get; set; }
        IWorkbookFont Font { get; }
        FillPatternStyle FillPattern { get; set; }
        Color FillPatternForegroundColor { get; set; }
        void SetFormatting(IWorksheetCellFormat source);
    }

    internal class WorkbookFont : IWorkbookFont
    {
        public ExcelDefaultableBoolean Bold { get; set; }
        public Color Color { get; set; } = Color.Empty;
    }

    internal class WorksheetCellFormat : IWorksheetCellFormat
    {
        public string FormatString { get; set; }
        public IWorkbookFont Font { get; } = new WorkbookFont();
        public FillPatternStyle FillPattern { get; set; }
        public Color FillPatternForegroundColor { get; set; } = Color.Empty;

        public void SetFormatting(IWorksheetCellFormat source)
        {
            FormatString = source.FormatString;
            Font.Bold = source.Font.Bold;
            Font.Color = source.Font.Color;
            FillPattern = source.FillPattern;
            FillPatternForegroundColor = source.FillPatternForegroundColor;
        }

        /// <summary>A fill colour shows as a solid fill unless the pattern says otherwise.</summary>
        internal bool Filled => FillPattern == FillPatternStyle.Solid || (FillPattern == FillPatternStyle.Default && !FillPatternForegroundColor.IsEmpty);
        internal string Key => FormatString + "|" + Font.Bold + "|" + Font.Color.ToArgb() + "|" + Filled + "|" + FillPatternForegroundColor.ToArgb();
    }

    public class DocumentProperties
    {
        public string Title { get; set; }
        public string Author { get; set; }
        public string Comments { get; set; }
    }

    public class WorksheetCell
    {
        private WorksheetCellFormat _format;
        public object Value { get; set; }
        public IWorksheetCellFormat CellFormat => _format ?? (_format = new WorksheetCellFormat());
        internal WorksheetCellFormat Format => _format;
    }

    public class WorksheetCellCollection
    {
        internal readonly SortedDictionary<int, WorksheetCell> Cells = new SortedDictionary<int, WorksheetCell>();
        public WorksheetCell this[int index]
        {
            get
            {
                if (!Cells.TryGetValue(index, out WorksheetCell cell)) Cells[index] = cell = new WorksheetCell();
                return cell;
            }
        }
    }

    public class WorksheetRow
    {
        public WorksheetCellCollection Cells { get; } = new WorksheetCellCollection();
    }

    public class WorksheetRowCollection
    {
        internal readonly SortedDictionary<int, WorksheetRow> Rows = new SortedDictionary<int, WorksheetRow>();
        public WorksheetRow this[int index]
        {
            get
            {
                // Any index, including a negative one, is accepted here and creates a row;
                // Infragistics throws an ArgumentOutOfRangeException for an index outside the
                // worksheet's rows.
                if (!Rows.TryGetValue(index, out WorksheetRow row)) Rows[index] = row = new WorksheetRow();
                return row;
            }
        }
    }

    public class WorksheetColumn
    {
        /// <summary>Width in 1/256 of a character; 0 keeps the default.</summary>
        public int Width { get; set; }
    }

    public class WorksheetColumnCollection
    {
        internal readonly SortedDictionary<int, WorksheetColumn> Columns = new SortedDictionary<int, WorksheetColumn>();
        public WorksheetColumn this[int index]
        {
            get
            {
                if (!Columns.TryGetValue(index, out WorksheetColumn column)) Columns[index] = column = new WorksheetColumn();
                return column;
            }
        }
    }

    public class Worksheet
    {
        internal Worksheet(string name) { Name = name; }
        public string Name { get; set; }
        public WorksheetRowCollection Rows { get; } = new WorksheetRowCollection();
        public WorksheetColumnCollection Columns { get; } = new WorksheetColumnCollection();
    }

    public class WorksheetCollection
    {
        private readonly List<Worksheet> _sheets = new List<Worksheet>();
        public int Count => _sheets.Count;
        public Worksheet this[int index] => _sheets[index];
        public Worksheet this[string name] => _sheets.Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
        /// <summary>
        /// Worksheet names are not checked for duplicates here, while Infragistics throws an
        /// ArgumentException when the name is already taken; in this stub a repeated name only
        /// fails later, when NPOI's CreateSheet refuses it during Save.
        /// </summary>
        public Worksheet Add(string name) { var sheet = new Worksheet(name); _sheets.Add(sheet); return sheet; }
        internal IEnumerable<Worksheet> All => _sheets;
    }

    public class Workbook
    {
        public WorksheetCollection Worksheets { get; } = new WorksheetCollection();
        public DocumentProperties DocumentProperties { get; } = new DocumentProperties();

        internal void Save(string path) { Infragistics.Excel.WorkbookWriter.Save(this, path); }
    }
}

namespace Infragistics.Excel
{
    using Infragistics.Documents.Excel;

    internal static class WorkbookWriter
    {
        /// <summary>Writes the workbook with NPOI: Office Open XML for .xlsx, else the Excel 97-2003 format.</summary>
        internal static void Save(Workbook workbook, string path)
        {
            bool xlsx = string.Equals(Path.GetExtension(path), ".xlsx", StringComparison.OrdinalIgnoreCase);
            IWorkbook book = xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            if (book is HSSFWorkbook hssf)
            {
                hssf.CreateInformationProperties();
                hssf.SummaryInformation.Title = workbook.DocumentProperties.Title;
                hssf.SummaryInformation.Author = workbook.DocumentProperties.Author;
                hssf.SummaryInformation.Comments = workbook.DocumentProperties.Comments;
            }
            else
            {
                var core = ((XSSFWorkbook)book).GetProperties().CoreProperties;
                core.Title = workbook.DocumentProperties.Title;
                core.Creator = workbook.DocumentProperties.Author;
                core.Description = workbook.DocumentProperties.Comments;
            }
            var styles = new Dictionary<string, ICellStyle>();
            foreach (Worksheet sheet in workbook.Worksheets.All)
            {
                ISheet target = book.CreateSheet(sheet.Name);
                foreach (var column in sheet.Columns.Columns)
                    if (column.Value.Width > 0) target.SetColumnWidth(column.Key, Math.Min(column.Value.Width, 255 * 256));
                foreach (var row in sheet.Rows.Rows)
                {
                    IRow targetRow = target.CreateRow(row.Key);
                    foreach (var cell in row.Value.Cells.Cells)
                    {
                        ICell targetCell = targetRow.CreateCell(cell.Key);
                        SetValue(targetCell, cell.Value.Value);
                        if (cell.Value.Format != null) targetCell.CellStyle = Style(book, styles, cell.Value.Format);
                    }
                }
            }
            using (var stream = File.Create(path)) book.Write(stream);
        }

        private static void SetValue(ICell cell, object value)
        {
            switch (value)
            {
                case null: case DBNull _: break;
                case string text: cell.SetCellValue(text); break;
                case bool flag: cell.SetCellValue(flag); break;
                case DateTime date: cell.SetCellValue(date); break;
                case byte _: case sbyte _: case short _: case ushort _: case int _: case uint _:
                case long _: case ulong _: case float _: case double _: case decimal _:
                    cell.SetCellValue(Convert.ToDouble(value)); break;
                default: cell.SetCellValue(value.ToString()); break;
            }
        }

        private static ICellStyle Style(IWorkbook book, Dictionary<string, ICellStyle> styles, WorksheetCellFormat format)
        {
            if (styles.TryGetValue(format.Key, out ICellStyle style)) return style;
            style = book.CreateCellStyle();
            if (!string.IsNullOrEmpty(format.FormatString)) style.DataFormat = book.CreateDataFormat().GetFormat(format.FormatString);
            IFont font = book.CreateFont();
            font.IsBold = format.Font.Bold == ExcelDefaultableBoolean.True;
            if (!format.Font.Color.IsEmpty)
            {
                if (font is XSSFFont xfont) xfont.SetColor(new XSSFColor(Rgb(format.Font.Color)));
                else font.Color = Palette(book, format.Font.Color);
            }
            style.SetFont(font);
            if (format.Filled)
            {
                style.FillPattern = FillPattern.SolidForeground;
                Color color = format.FillPatternForegroundColor.IsEmpty ? Color.White : format.FillPatternForegroundColor;
                if (style is XSSFCellStyle xstyle) xstyle.SetFillForegroundColor(new XSSFColor(Rgb(color)));
                else style.FillForegroundColor = Palette(book, color);
            }
            return styles[format.Key] = style;
        }

        private static byte[] Rgb(Color color) { return new byte[] { 255, color.R, color.G, color.B }; }

        /// <summary>The nearest colour of the standard Excel 97-2003 palette.</summary>
        private static short Palette(IWorkbook book, Color color)
        {
            return ((HSSFWorkbook)book).GetCustomPalette().FindSimilarColor(color.R, color.G, color.B).Indexed;
        }
    }
}
