/*
 * Exports a grid to an Excel file through the grid library's exporter and reshapes the output from
 * its event callbacks. ExportToExcel creates the exporter, hooks six handlers and runs the export.
 * The handlers then fire in order: export start, header cells, header row, data cells, summaries,
 * then each row. Header cells record the rightmost grid column, which the header-row and row
 * handlers use to append hidden report columns to its right. The row handler also moves output to
 * a new worksheet once the row index reaches 65000, tracked in _currentSheet.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Protractor.Server.ReportServer.Shared;
using Protractor.Common.Toolkit;
using Protractor.Common.Toolkit.Data;

namespace Protractor.Client.ReportManager
{
	class ReportExportExcel
		:IDisposable
	{
		private Infragistics.Win.UltraWinGrid.UltraGrid _grid = null;
		#region Properties
		/// <summary>
		/// Grid
		/// </summary>
		public Infragistics.Win.UltraWinGrid.UltraGrid Grid
		{
			get { return _grid; }
			set { _grid = value; }
		}

		private string _title = string.Empty;
		/// <summary>
		/// Title
		/// </summary>
		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}
		private string _description = string.Empty;
		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}

		/// <summary>
		/// Only entries with both HiddenSpecified and Hidden true are exported, appended in
		/// collection order after the grid's own columns.
		/// </summary>
		private ReportColumns _exportHiddenColumns = new ReportColumns();
		public ReportColumns ExportHiddenColumns
		{
			get { return _exportHiddenColumns; }
			set { _exportHiddenColumns = value; }
		}
		#endregion

		/// <summary>
		/// Grid must be set first, since it goes straight to Export; the exporter and its handler
		/// hooks are disposed at the end of the using block.
		/// </summary>
		public void ExportToExcel(string exportFileName)
		{
			using (Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter())
			{
				ultraGridExcelExporter.DefaultWorkbookPaletteMode = Infragistics.Documents.Excel.WorkbookPaletteMode.Standard;
				ultraGridExcelExporter.ExportStarted += new Infragistics.Win.UltraWinGrid.ExcelExport.ExportStartedEventHandler(ultraGridExcelExporter_ExportStarted);
				ultraGridExcelExporter.HeaderCellExported += new Infragistics.Win.UltraWinGrid.ExcelExport.HeaderCellExportedEventHandler(ultraGridExcelExporter_HeaderCellExported);
				ultraGridExcelExporter.HeaderRowExported += new Infragistics.Win.UltraWinGrid.ExcelExport.HeaderRowExportedEventHandler(ultraGridExcelExporter_HeaderRowExported);
				ultraGridExcelExporter.CellExported += new Infragistics.Win.UltraWinGrid.ExcelExport.CellExportedEventHandler(ultraGridExcelExporter_CellExported);
				ultraGridExcelExporter.SummaryCellExported += new Infragistics.Win.UltraWinGrid.ExcelExport.SummaryCellExportedEventHandler(ultraGridExcelExporter_SummaryCellExported);
				ultraGridExcelExporter.RowExported += new Infragistics.Win.UltraWinGrid.ExcelExport.RowExportedEventHandler(ultraGridExcelExporter_RowExported);

				ultraGridExcelExporter.Export(_grid, exportFileName);
			}
		}
        
		private void ultraGridExcelExporter_ExportStarted(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.ExportStartedEventArgs e)
		{
			e.Workbook.DocumentProperties.Title = _title;
			e.Workbook.DocumentProperties.Comments = _description;
			e.Workbook.DocumentProperties.Author = Program.AssemblyTitle + string.Format(" ({0})", Program.AssemblyVersion.ToString());
			if (e.Workbook.Worksheets.Count > 0)
			{
				e.Workbook.Worksheets[0].Name = "Report";
			}
			// Resetting here makes overflow sheet names restart at Report-2 for each export.
			_currentSheet = 1;
		}
		/// <summary>
		/// Highest header column index seen; hidden columns start one to its right, e.g. headers in
		/// columns 0 to 4 give 4, so hidden keys start in column 5.
		/// </summary>
		int _maximumHeaderColumnIndex = 0;
		private void ultraGridExcelExporter_HeaderCellExported(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.HeaderCellExportedEventArgs e)
		{
			if (e.CurrentColumnIndex > _maximumHeaderColumnIndex)
			{
				_maximumHeaderColumnIndex = e.CurrentColumnIndex;
			}
			Infragistics.Documents.Excel.WorksheetCell worksheetCell = e.CurrentWorksheet.Rows[e.CurrentRowIndex].Cells[e.CurrentColumnIndex];
			worksheetCell.CellFormat.Font.Bold = Infragistics.Documents.Excel.ExcelDefaultableBoolean.True;
			worksheetCell.CellFormat.Font.Color = Color.White;
			worksheetCell.CellFormat.FillPattern = Infragistics.Documents.Excel.FillPatternStyle.Solid;
			worksheetCell.CellFormat.FillPatternForegroundColor = Color.DarkGray;
		}
		private void ultraGridExcelExporter_HeaderRowExported(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.HeaderRowExportedEventArgs e)
		{
			try
			{
				int topLeftColIndex = _maximumHeaderColumnIndex;
				int exportedColIndex = topLeftColIndex + 1;
				// Writes into the row one above CurrentRowIndex, the row the code treats as the
				// header row just written.
				int exportedRowIndex = e.CurrentRowIndex - 1;

				foreach (ReportColumn reportColumn in ExportHiddenColumns.ColumnCollection)
				{
					if ((reportColumn.HiddenSpecified && reportColumn.Hidden))
					{
						Infragistics.Documents.Excel.WorksheetCell worksheetCell = e.CurrentWorksheet.Rows[exportedRowIndex].Cells[exportedColIndex];
						if (topLeftColIndex >= 0)
						{
							// Copies the format of the rightmost grid header cell so the extra
							// headers match it, then a black fill sets them apart.
							worksheetCell.CellFormat.SetFormatting(e.CurrentWorksheet.Rows[exportedRowIndex].Cells[topLeftColIndex].CellFormat);
							worksheetCell.CellFormat.FillPatternForegroundColor = Color.Black;
						}
						worksheetCell.Value = reportColumn.Key;
						exportedColIndex++;
					}
				}
			}
			catch { }
		}
		private void ultraGridExcelExporter_CellExported(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.CellExportedEventArgs e)
		{
			Infragistics.Documents.Excel.IWorksheetCellFormat cellFormat = e.CurrentWorksheet.Rows[e.CurrentRowIndex].Cells[e.CurrentColumnIndex].CellFormat;
			// Chooses the Excel number format from the column's full .NET type name; any type not
			// listed, including strings, becomes text format "@".
			switch (e.GridColumn.DataType.ToString())
			{
				case "System.Byte":
				case "System.SByte":
				case "System.Int16":
				case "System.Int32":
				case "System.Int64":
				case "System.UInt16":
				case "System.UInt32":
				case "System.UInt64":
					if (string.IsNullOrEmpty(e.GridColumn.Format))
					{
						cellFormat.FormatString = "0";
					}
					else
					{
						// When the helper returns null, the raw .NET format string is used as the
						// Excel format as-is.
						var formatString = FormatHelper.DotNetNumericFormatStringToExcel(e.GridColumn.Format);
						if (formatString == null)
						{
							cellFormat.FormatString = e.GridColumn.Format;
							return;
						}
						cellFormat.FormatString = formatString;
					}
					break;
				case "System.Double":
				case "System.Single":
				case "System.Decimal":
					if (string.IsNullOrEmpty(e.GridColumn.Format))
					{
						cellFormat.FormatString = "0.00";
					}
					else
					{
						var formatString = FormatHelper.DotNetNumericFormatStringToExcel(e.GridColumn.Format);
						if (formatString == null)
						{
							cellFormat.FormatString = e.GridColumn.Format;
							return;
						}
						cellFormat.FormatString = formatString;
					}
					break;
				case "System.DateTime":
					if (string.IsNullOrEmpty(e.GridColumn.Format))
					{
						cellFormat.FormatString = FormatHelper.DotNetDateFormatStringToExcel("d");
					}
					else
					{
						var formatString = FormatHelper.DotNetDateFormatStringToExcel(e.GridColumn.Format);
						// Unlike the numeric cases, a null or empty conversion here falls back to
						// the short date pattern "d".
						if (string.IsNullOrEmpty(formatString))
						{
							cellFormat.FormatString = FormatHelper.DotNetDateFormatStringToExcel("d");
							return;
						}
						cellFormat.FormatString = formatString;
					}
					break;
				default:
					cellFormat.FormatString = "@";
					break;
			}
		}
		/// <summary>
		/// Summary
		/// </summary>
		private void ultraGridExcelExporter_SummaryCellExported(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.SummaryCellExportedEventArgs e)
		{
			Infragistics.Documents.Excel.WorksheetCell worksheetCell = e.CurrentWorksheet.Rows[e.CurrentRowIndex].Cells[e.CurrentColumnIndex];
			// A light gray fill, RGB 216 on each channel, with bold text marks summary cells.
			worksheetCell.CellFormat.FillPatternForegroundColor = Color.FromArgb(216, 216, 216);
			worksheetCell.CellFormat.Font.Bold = Infragistics.Documents.Excel.ExcelDefaultableBoolean.True;
		}
		/// <summary>
		/// Row
		/// </summary>
		private void ultraGridExcelExporter_RowExported(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.RowExportedEventArgs e)
		{
			// Any exception in this block abandons the remaining hidden columns for this row, but
			// the worksheet check below still runs.
			try
			{
				int topLeftColIndex = _maximumHeaderColumnIndex;
				int exportedRowIndex = e.CurrentRowIndex - 1;
				int exportedColIndex = topLeftColIndex + 1;

				foreach (ReportColumn reportColumn in ExportHiddenColumns.ColumnCollection)
				{
					if ((reportColumn.HiddenSpecified && reportColumn.Hidden))
					{
						// If the row's tag is not a ReportDataRow, no hidden value is written for
						// this column and the column index does not advance.
						ReportDataRow reportDataRow = UIHelper.GetDataRowTag(e.GridRow) as ReportDataRow;
						if (reportDataRow != null)
						{
							// The stored string at ResultColumnIndex is parsed into the type named
							// by the column's DataType.
							object val = ConvertHelper.FromString(reportDataRow.DataCollection[reportColumn.ResultColumnIndex], Type.GetType(reportColumn.DataType));
							if (val is DateTime)
							{
								// Dates are shown in local time; the "Date" subtype then drops the
								// time of day, so 14:30 on a day becomes 00:00 of that day.
								DateTime localTime = ((DateTime)val).ToLocalTime();
								if (reportColumn.DataSubType == "Date")
								{
									localTime = localTime.Date;
								}
								val = localTime;
							}
							Infragistics.Documents.Excel.WorksheetCell worksheetCell = e.CurrentWorksheet.Rows[exportedRowIndex].Cells[exportedColIndex];
							if (topLeftColIndex >= 0)
							{
								worksheetCell.CellFormat.SetFormatting(e.CurrentWorksheet.Rows[exportedRowIndex].Cells[topLeftColIndex].CellFormat);
							}
							if (val is Guid)
							{
								worksheetCell.Value = ((Guid)val).ToString();
								// Guids are written as text, and their column width is set to 128
								// * 64 = 8192.
								e.CurrentWorksheet.Columns[exportedColIndex].Width = 128 * 64;

							}
							else
							{
								worksheetCell.Value = val;
							}
							exportedColIndex++;
						}
					}
				}
			}
			catch { }

			// At row index 65000 the handler adds a sheet, switches the exporter to it and resets
			// the row index to 0, so the first overflow goes to "Report-2", the next to
			// "Report-3".
			if (e.CurrentRowIndex >= 65000)
			{
				_currentSheet++;
				string wsName = string.Format("Report-{0}", _currentSheet);
				e.Workbook.Worksheets.Add(wsName);
				e.CurrentWorksheet = e.Workbook.Worksheets[wsName];
				e.CurrentRowIndex = 0;
			}
		}

		/// <summary>
		/// Number of worksheets used in the current export; it supplies the suffix of each overflow
		/// sheet's name.
		/// </summary>
		int _currentSheet = 1;

		#region IDisposable
		/// <summary>
		/// Only drops the reference to the grid; the grid itself is not disposed here.
		/// </summary>
		public void Dispose()
		{
			_grid = null;
		}

		#endregion
	}
}
