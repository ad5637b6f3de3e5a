namespace Protractor.Client.ReportManager
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using Common.Toolkit.Windows;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTree;
    using RoboHelp;
    using Server.ReportServer.Shared;
    using Shared.Connection;
    using Properties;

    /// <summary>
    /// This class hosts the helper file for the Ui of ReportManager.
    /// </summary>
    internal static class UIHelper
    {
        /// <summary>
        /// Loads the help for this applications.
        /// </summary>
        public static void ShowHelp()
        {
            // The help URL is passed to the shell, which opens it with the default handler for
            // that address.
            System.Diagnostics.Process.Start(Settings.Default.HelpURL);
        }

        /// <summary>
        /// Loads the help for this applications.
        /// </summary>
        /// <param name="command">The command to execute when loading the help file, e.g. "#seealso".</param>
        public static void ShowHelp(string command)
        {
            // The command is handed to the help viewer together with the same help URL used by the
            // other overloads.
            HelpAPI.ShowWebHelp(Settings.Default.HelpURL, command);
        }

        /// <summary>
        /// Loads the help for this applications.
        /// </summary>
        /// <param name="command">The command to execute when loading the help file.</param>
        /// <param name="data">The data param can be an integer or string; it is dependant on the command you are trying to execute.</param>
        public static void ShowHelp(string command, int data)
        {
            HelpAPI.ShowWebHelp(Settings.Default.HelpURL, command, data);
        }

        /// <summary>
        /// Attempts to import a connection certificate as the default connection.
        /// </summary>
        /// <param name="owner">The form that will own the dialog created when prompting for a connection to import.</param>
        /// <returns>A boolean indicating whether the connection certificate was successfully imported; TRUE if it was, FALSE if it was NOT.</returns>
        public static bool ImportConnectionCertificateAsDefault(Control owner)
        {
            var connectionCertificateFile = string.Empty;

            // Display dialog to allow user to select a connection certificate to import, based on an XML file.
            using (var dialog = new OpenFileDialog())
            {
                dialog.DefaultExt = i18n.UserInterface.File_Filter_Default_Extension_Xml;
                dialog.Filter = i18n.UserInterface.File_Filter_Connection_Certificate;
                dialog.Title = i18n.UserInterface.Open_Connection_Certificate_Dialog_Title;
                // Clearing the name stops the dialog from prefilling a file name.
                dialog.FileName = string.Empty;
                // Cancelling the dialog returns false without any message.
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                {
                    return (false);
                }

                connectionCertificateFile = dialog.FileName;
            }

            // Test connection certificate for validity.
            var connectionCertificate = new ConnectionCertificate();
            connectionCertificate.Load(connectionCertificateFile);
            // Invalid and expired certificates are both rejected here, before the copy. In that
            // case the current default connection file is left untouched.
            if ((!connectionCertificate.Valid) || (connectionCertificate.Expired))
            {
                var messageText = i18n.Messages.Invalid_Connection_Certificate;
                var messageCaption = i18n.Messages.Caption_Network_Connection;
                ModalMessageBox.Show(owner, messageText, messageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Copy/Import connection certificate to the local application data folder.
            try
            {
                var destinationfile = Path.Combine(Program.ApplicationDataFolder, Settings.Default.ConnectionFile);
                // The overwrite flag replaces any existing default connection file with the
                // selected one.
                File.Copy(connectionCertificateFile, destinationfile, true);
            }
            catch (Exception exception)
            {
                // Any failure to copy, such as a locked file or a missing folder, is shown to the
                // user and reported as false instead of being thrown.
                ExceptionDisplayForm.ShowException(owner, i18n.Messages.Unable_To_Process_Connection_Certificate, exception);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets the Tag object of a rows ListObject data row.
        /// </summary>
        /// <param name="gridRow">The row to return the tag of.</param>
        /// <returns>The Tag of the data row.</returns>
        public static object GetDataRowTag(UltraGridRow gridRow)
        {
            // A null row or a ListObject that is not an UltraDataRow gives null, so a null result
            // does not mean the Tag itself was null.
            if (gridRow == null) return null;

            var dataRow = gridRow.ListObject as UltraDataRow;
            if (dataRow == null) return null;
            return dataRow.Tag;
        }

        /// <summary>
        /// Gets the mapped UI text based on the (default) English text.
        /// </summary>
        /// <param name="textKey">Nested text content of the field name, from the XSD/XML Dataset report model.</param>
        /// <param name="defaultText">Default text/display to be localised, the English term.</param>
        /// <returns>The localised text, or the default text when no mapping exists.</returns>
        public static string GetMappedText(string textKey, string defaultText)
        {
            // Keys with no mapping, null included, return the default text unchanged.
            switch (textKey)
            {
                /***** Addresses *****/

                case "Address_State":
                    return i18n.UserInterface.Address_State;

                case "Address_Zip":
                    return i18n.UserInterface.Address_Zip;

                /***** Default *****/
                default:
                    // Any new localised field name needs its own case above; otherwise the English
                    // default is shown.
                    return defaultText;
            }
        }

        /// <summary>
        ///  Returns the number of filter out rows.
        /// </summary>
        /// <param name="rows">The rows collection to search for filtered out rows.</param>
        /// <returns>The number of filtered out rows.</returns>
        public static int GetFilteredRowCount(RowsCollection rows)
        {
            var filteredOutCount = 0;
            foreach (UltraGridRow row in rows)
            {
                // A data row that is not filtered out adds nothing, and a group-by row without
                // children is skipped.
                if ((row.IsDataRow) && (row.IsFilteredOut))
                {
                    filteredOutCount++;
                }
                else if ((row.IsGroupByRow) && (row.HasChild()))
                {
                    for (var i = 0; i < row.ChildBands.Count; i++)
                    {
                        // Group-by rows are never counted themselves. Only the data rows under
                        // them are counted, however deeply the grouping is nested.
                        filteredOutCount += GetFilteredRowCount(row.ChildBands[i].Rows);
                    }
                }
            }

            return filteredOutCount;
        }

        /// <summary>
        /// Returns the columns of a grid band.
        /// </summary>
        /// <param name="gridBand">The band to get the columns from.</param>
        /// <param name="includeHiddenColumns">Whether hidden columns should be included.</param>
        /// <param name="sortByVisibleOrder">Whether to sort the columns based on their (visible) order.</param>
        /// <returns>The columns from the grid band.</returns>
        public static List<UltraGridColumn> GetGridColumns(UltraGridBand gridBand, bool includeHiddenColumns, bool sortByVisibleOrder)
        {
            var list = new List<UltraGridColumn>();

            foreach (UltraGridColumn column in gridBand.Columns)
            {
                if ((includeHiddenColumns == true) || (column.Hidden == false))
                {
                    list.Add(column);
                }
            }

            if (sortByVisibleOrder)
            {
                // List.Sort is not stable, so columns that compare equal may come back in either
                // order.
                list.Sort(CompareColumnByVisibleOrder);
            }

            return (list);
        }

        /// <summary>
        /// This method is used with sorting the columns from a grid band by their visible order.
        /// </summary>
        /// <param name="x">The first column to compare by their visible order.</param>
        /// <param name="y">The second column to compare by their visible order.</param>
        /// <returns>Integer: less than zero: x goes before y; zero: x equals y; greater than zero: x goes after y.</returns>
        private static int CompareColumnByVisibleOrder(UltraGridColumn x, UltraGridColumn y)
        {
            if (x.Band.RowLayoutStyle == RowLayoutStyle.None)
            {
                // Without a row layout, columns are ordered by header VisiblePosition alone. With
                // a row layout, OriginXResolved decides instead.
                return (x.Header.VisiblePosition.CompareTo(y.Header.VisiblePosition));
            }
            else
            {
                // A negative resolved origin always sorts after any non-negative one, so such
                // columns end up at the end of the list. Two negative origins fall through to the
                // plain comparison below.
                if ((x.RowLayoutColumnInfo.OriginXResolved < 0) && (y.RowLayoutColumnInfo.OriginXResolved >= 0))
                {
                    return (1);
                }
                else if ((x.RowLayoutColumnInfo.OriginXResolved >= 0) && (y.RowLayoutColumnInfo.OriginXResolved < 0))
                {
                    return (-1);
                }

                return (x.RowLayoutColumnInfo.OriginXResolved.CompareTo(y.RowLayoutColumnInfo.OriginXResolved));
            }
        }

        /// <summary>
        /// Applies the settings of a report summary settings instance to a UltraGridBand instance.
        /// </summary>
        /// <param name="reportSummarySettings">A ReportSummarySettings instance.</param>
        /// <param name="gridBand">A UltraGridBand instance.</param>
        public static void ApplySummarySettingsToGridBand(ReportSummarySettings reportSummarySettings, UltraGridBand gridBand)
        {
            // A null settings object returns before the band's summaries are cleared, so the
            // existing summaries stay in place.
            if (reportSummarySettings == null) return;

            // Clear out summary rows for the selected grid band.
            gridBand.Summaries.Clear();

            foreach (ReportSummaryColumn column in reportSummarySettings.Columns.ColumnCollection)
            {
                // Settings columns that are not in this band are skipped without any message.
                if (gridBand.Columns.Exists(column.Name))
                {
                    var ultraColumn = gridBand.Columns[column.Name];
                    // Unknown or null type strings become Sum here, and SummaryTypeToDisplayText
                    // also falls back to the Sum text. Such columns therefore behave like Sum,
                    // while the tooltip below still shows the raw type string.
                    var columnSummaryType = StringToSummaryType(column.Type);

                    var summary = gridBand.Summaries.Add(ultraColumn.Key, columnSummaryType, ultraColumn);
                    var displayText = SummaryTypeToDisplayText(column.Type, true);

                    if (String.IsNullOrEmpty(ultraColumn.Format))
                    {
                        if (columnSummaryType == SummaryType.Sum)
                        {
                            // Sum without a column format shows only the value and leaves Lines
                            // unchanged.
                            summary.DisplayFormat = "{0}";
                        }
                        else if (columnSummaryType == SummaryType.Count)
                        {
                            // The '/r/n' part is required to keep the 2 rows are of equal height.
                            summary.DisplayFormat = string.Format("{{0}}\r\n({0})", displayText);
                            summary.Lines = 2;
                        }
                        else
                        {
                            // The '/r/n' part is required to keep the 2 rows are of equal height.
                            summary.DisplayFormat = string.Format("{{0}}\r\n({0})", displayText);
                            summary.Lines = 2;
                        }
                    }
                    else
                    {
                        if (columnSummaryType == SummaryType.Sum)
                        {
                            // With a column format of "N2" this gives "{0:N2}", so the sum uses
                            // the same number format as the column.
                            summary.DisplayFormat = String.Format(@"{{0:{0}}}", ultraColumn.Format);
                            summary.Lines = 1;
                        }
                        else if (columnSummaryType == SummaryType.Count)
                        {
                            // The '/r/n' part is required to keep the 2 rows are of equal height.
                            summary.DisplayFormat = string.Format("{{0:d}}\r\n({0})", displayText);
                            summary.Lines = 2;
                        }
                        else
                        {
                            // The '/r/n' part is required to keep the 2 rows are of equal height.
                            summary.DisplayFormat = string.Format("{{0:{0}}}\r\n({1})", ultraColumn.Format, displayText);
                            summary.Lines = 2;
                        }
                    }

                    // This turns off the placeholder text that the grid would otherwise show while
                    // the value is being worked out.
                    summary.ShowCalculatingText = DefaultableBoolean.False;
                    // The tooltip holds the locale-neutral type string, not the localised display
                    // text.
                    summary.ToolTipText = column.Type;
                }
            }
        }

        /// <summary>
        /// Converts the summary areas settings of a UltraGridBand to a ReportSummaryLocations instance.
        /// </summary>
        /// <param name="summaryDisplayAreas">SummaryDisplayAreas flags of a UltraGridBand instance</param>
        /// <returns>A ReportSummaryLocations representing the summary areas settings of UltraGridBand.</returns>
        public static ReportSummaryLocations SummaryDisplayAreasToReportSummaryLocations(SummaryDisplayAreas summaryDisplayAreas)
        {
            var summaryLocations = new ReportSummaryLocations();

            // None is the zero value, so none of the bit tests below would match it. It is written
            // out explicitly so that a "None" location is stored instead of an empty collection.
            if (summaryDisplayAreas == SummaryDisplayAreas.None)
            {
                summaryLocations.LocationCollection.Add("None");
                return (summaryLocations);
            }

            // Summaries appear in the default area.
            if ((summaryDisplayAreas & SummaryDisplayAreas.Default) != 0)
            {
                summaryLocations.LocationCollection.Add("Default");
            }

            // Summaries appear at the bottom of the rows.
            if ((summaryDisplayAreas & SummaryDisplayAreas.Bottom) != 0)
            {
                summaryLocations.LocationCollection.Add("Bottom");
            }

            // Summaries appear at the top of the rows.
            if ((summaryDisplayAreas & SummaryDisplayAreas.Top) != 0)
            {
                summaryLocations.LocationCollection.Add("Top");
            }

            // Summaries appear in the group by rows themselves.
            if ((summaryDisplayAreas & SummaryDisplayAreas.InGroupByRows) != 0)
            {
                summaryLocations.LocationCollection.Add("InGroupByRow");
            }

            // Summaries appear the group by row footers.
            if ((summaryDisplayAreas & SummaryDisplayAreas.GroupByRowsFooter) != 0)
            {
                summaryLocations.LocationCollection.Add("GroupByRowsFooter");
            }

            // Sumaries do not appear in the data row footers.
            if ((summaryDisplayAreas & SummaryDisplayAreas.HideDataRowFooters) != 0)
            {
                summaryLocations.LocationCollection.Add("HideDataRowFooters");
            }

            // Only root summaries appear in the root rows footers and summaries in all summary-enabled data rows are not displayed..
            if ((summaryDisplayAreas & SummaryDisplayAreas.RootRowsFootersOnly) != 0)
            {
                summaryLocations.LocationCollection.Add("RootRowsFootersOnly");
            }

            return (summaryLocations);
        }

        /// <summary>
        /// Converts a ReportSummaryLocations instance to a UltraGridBand SummaryDisplayAreas flags.
        /// </summary>
        /// <param name="summaryLocations">A ReportSummaryLocations instance to convert.</param>
        /// <returns>A SummaryDisplayAreas flags.</returns>
        public static SummaryDisplayAreas ReportSummaryLocationsToSummaryDisplayAreas(ReportSummaryLocations summaryLocations)
        {
            var summaryDisplayAreas = SummaryDisplayAreas.None;

            foreach (string locationString in summaryLocations.LocationCollection)
            {
                // Unrecognised location strings are ignored, and an empty collection yields None.
                switch (locationString)
                {
                    case "None":
                        // None is zero, so OR-ing it changes nothing. A "None" entry therefore
                        // does not clear flags added by other entries in the same collection.
                        summaryDisplayAreas |= SummaryDisplayAreas.None;
                        break;

                    case "Default":
                        summaryDisplayAreas |= SummaryDisplayAreas.Default;
                        break;

                    case "Bottom":
                        summaryDisplayAreas |= SummaryDisplayAreas.Bottom;
                        break;

                    case "Top":
                        summaryDisplayAreas |= SummaryDisplayAreas.Top;
                        break;

                    case "InGroupByRow":
                        summaryDisplayAreas |= SummaryDisplayAreas.InGroupByRows;
                        break;

                    case "GroupByRowsFooter":
                        summaryDisplayAreas |= SummaryDisplayAreas.GroupByRowsFooter;
                        break;

                    case "HideDataRowFooters":
                        summaryDisplayAreas |= SummaryDisplayAreas.HideDataRowFooters;
                        break;

                    case "RootRowsFootersOnly":
                        summaryDisplayAreas |= SummaryDisplayAreas.RootRowsFootersOnly;
                        break;
                }
            }

            return (summaryDisplayAreas);
        }

        /// <summary>
        /// Converts a SummaryDisplayAreas flags to string.
        /// </summary>
        /// <param name="summaryDisplayAreas">A SummaryDisplayAreas flags.</param>
        /// <returns>A string representing the specified SummaryDisplayAreas.</returns>
        public static string SummaryDisplayAreasToString(SummaryDisplayAreas summaryDisplayAreas)
        {
            // Each string matches one exact flag combination. A value with any extra or missing
            // flag falls through to null, and None alone gives an empty string, so callers must
            // handle both results.
            if (summaryDisplayAreas == (SummaryDisplayAreas.RootRowsFootersOnly | SummaryDisplayAreas.Bottom))
            {
                return "GrandSummaryBottom";
            }
            else if (summaryDisplayAreas == (SummaryDisplayAreas.RootRowsFootersOnly | SummaryDisplayAreas.Top))
            {
                return "GrandSummaryTop";
            }
            else if (summaryDisplayAreas == (SummaryDisplayAreas.RootRowsFootersOnly | SummaryDisplayAreas.InGroupByRows | SummaryDisplayAreas.Bottom))
            {
                return "GrandSummaryBottomWithGroupBy";
            }
            else if (summaryDisplayAreas == (SummaryDisplayAreas.RootRowsFootersOnly | SummaryDisplayAreas.InGroupByRows | SummaryDisplayAreas.Top))
            {
                return "GrandSummaryTopWithGroupBy";
            }
            else if (summaryDisplayAreas == SummaryDisplayAreas.InGroupByRows)
            {
                return "GroupBySummaryOnly";
            }
            else if (summaryDisplayAreas == SummaryDisplayAreas.None)
            {
                return string.Empty;
            }

            return null;
        }

        /// <summary>
        /// Converts a string to SummaryDisplayAreas.
        /// </summary>
        /// <param name="summaryDisplayAreaString">A string to convert.</param>
        /// <returns>A SummaryDisplayAreas representing the string.</returns>
        public static SummaryDisplayAreas StringToSummaryDisplayArea(string summaryDisplayAreaString)
        {
            // Any unrecognised or null string maps to None. Because SummaryDisplayAreasToString
            // can return null, string.Empty or a name, each of these converts back to the same
            // flags; null and empty both come back as None.
            switch (summaryDisplayAreaString)
            {
                case "GrandSummaryBottom":
                    return SummaryDisplayAreas.RootRowsFootersOnly | SummaryDisplayAreas.Bottom;

                case "GrandSummaryTop":
                    return SummaryDisplayAreas.RootRowsFootersOnly | SummaryDisplayAreas.Top;

                case "GrandSummaryBottomWithGroupBy":
                    return SummaryDisplayAreas.RootRowsFootersOnly | SummaryDisplayAreas.InGroupByRows | SummaryDisplayAreas.Bottom;

                case "GrandSummaryTopWithGroupBy":
                    return SummaryDisplayAreas.RootRowsFootersOnly | SummaryDisplayAreas.InGroupByRows | SummaryDisplayAreas.Top;
                    
                case "GroupBySummaryOnly":
                    return SummaryDisplayAreas.InGroupByRows;

                default:
                    return SummaryDisplayAreas.None;
            }
        }

        /// <summary>
        /// Converts a SummaryType flag to string.
        /// </summary>
        /// <param name="summaryType">A SummaryType flag.</param>
        /// <returns>A string representing the specified SummaryType flag.</returns>
        public static string SummaryTypeToString(SummaryType summaryType)
        {
            switch (summaryType)
            {
                case SummaryType.Average:
                    return "Average";

                case SummaryType.Count:
                    return "Count";

                case SummaryType.Maximum:
                    return "Maximum";

                case SummaryType.Minimum:
                    return "Minimum";

                case SummaryType.Sum:
                    return "Sum";

                default:
                    // Unknown summary types are reported as "Sum", matching the fallback in
                    // StringToSummaryType.
                    return "Sum";
            }
        }

        /// <summary>
        /// Converts a string to SummaryType.
        /// </summary>
        /// <param name="summaryTypeString">A string as the SummaryType value to convert.</param>
        /// <returns>A SummaryType representing the string.</returns>
        public static SummaryType StringToSummaryType(string summaryTypeString)
        {
            switch (summaryTypeString)
            {
                case "Average":
                    return SummaryType.Average;

                case "Count":
                    return SummaryType.Count;

                case "Maximum":
                    return SummaryType.Maximum;

                case "Minimum":
                    return SummaryType.Minimum;

                case "Sum":
                    return SummaryType.Sum;

                default:
                    // Unknown or null strings become Sum, so any value read back is always one of
                    // the five types.
                    return SummaryType.Sum;
            }
        }

        /// <summary>
        /// Converts a string of a SummaryType to a display text.
        /// </summary>
        /// <param name="summaryTypeString">A string as the SummaryType value to convert.</param>
        /// <param name="shortForm">Whether the display text returned should be in a short form.</param>
        /// <returns>A display text representing the string summary type.</returns>
        public static string SummaryTypeToDisplayText(string summaryTypeString, bool shortForm)
        {
            switch (summaryTypeString)
            {
                case "Average":
                    return shortForm ? i18n.UserInterface.Summary_Type_Average_Short : i18n.UserInterface.Summary_Type_Average_Long;

                case "Count":
                    return shortForm ? i18n.UserInterface.Summary_Type_Count_Short : i18n.UserInterface.Summary_Type_Count_Long;

                case "Maximum":
                    return shortForm ? i18n.UserInterface.Summary_Type_Maximum_Short : i18n.UserInterface.Summary_Type_Maximum_Long;

                case "Minimum":
                    return shortForm ? i18n.UserInterface.Summary_Type_Minimum_Short : i18n.UserInterface.Summary_Type_Minimum_Long;

                case "Sum":
                    return shortForm ? i18n.UserInterface.Summary_Type_Sum_Short : i18n.UserInterface.Summary_Type_Sum_Long;

                default:
                    // The fallback uses the Sum text, in line with StringToSummaryType.
                    return shortForm ? i18n.UserInterface.Summary_Type_Sum_Short : i18n.UserInterface.Summary_Type_Sum_Long;
            }
        }

        /// <summary>
        /// The report chart identifiers. This allows useful mapping to support localisation.
        /// </summary>
        public static ReportChartIdentifier[] ReportIdentifiers = new ReportChartIdentifier[]
        {
            new ReportChartIdentifier("Column", i18n.UserInterface.Chart_Type_Column, Resources.Chart_Column_16, Resources.Chart_Column_32),
            new ReportChartIdentifier("ColumnStacked", i18n.UserInterface.Chart_Type_Column_Stacked, Resources.Chart_Column_16, Resources.Chart_Column_32),
            new ReportChartIdentifier("ColumnStackedComplete", i18n.UserInterface.Chart_Type_Column_Stacked_Complete, Resources.Chart_Column_16, Resources.Chart_Column_32),
            new ReportChartIdentifier("Column3D", i18n.UserInterface.Chart_Type_Column3D, Resources.Chart_Column_16, Resources.Chart_Column_32),
            new ReportChartIdentifier("ColumnStacked3D", i18n.UserInterface.Chart_Type_Column_Stacked3D, Resources.Chart_Column_16, Resources.Chart_Column_32),
            new ReportChartIdentifier("ColumnStackedComplete3D", i18n.UserInterface.Chart_Type_Column_Stacked_Complete3D, Resources.Chart_Column_16, Resources.Chart_Column_32),

            new ReportChartIdentifier("Cylinder", i18n.UserInterface.Chart_Type_Cylinder, Resources.Chart_Column_16, Resources.Chart_Column_32),
            new ReportChartIdentifier("CylinderStacked", i18n.UserInterface.Chart_Type_Cylinder_Stacked, Resources.Chart_Column_16, Resources.Chart_Column_32),
            new ReportChartIdentifier("CylinderStackedComplete", i18n.UserInterface.Chart_Type_Cylinder_Stacked_Complete, Resources.Chart_Column_16, Resources.Chart_Column_32),
            new ReportChartIdentifier("Cone", i18n.UserInterface.Chart_Type_Cone, Resources.Chart_Column_16, Resources.Chart_Column_32),
            new ReportChartIdentifier("ConeStacked", i18n.UserInterface.Chart_Type_Cone_Stacked, Resources.Chart_Column_16, Resources.Chart_Column_32),
            new ReportChartIdentifier("ConeStackedComplete", i18n.UserInterface.Chart_Type_Cone_Stacked_Complete, Resources.Chart_Column_16, Resources.Chart_Column_32),
            new ReportChartIdentifier("Pyramid", i18n.UserInterface.Chart_Type_Pyramid, Resources.Chart_Column_16, Resources.Chart_Column_32),
            new ReportChartIdentifier("PyramidStacked", i18n.UserInterface.Chart_Type_Pyramid_Stacked, Resources.Chart_Column_16, Resources.Chart_Column_32),
            new ReportChartIdentifier("PyramidStackedComplete", i18n.UserInterface.Chart_Type_Pyramid_Stacked_Complete, Resources.Chart_Column_16, Resources.Chart_Column_32),

            new ReportChartIdentifier("Bar", i18n.UserInterface.Chart_Type_Bar, Resources.Chart_Bar_16, Resources.Chart_Bar_32),
            new ReportChartIdentifier("BarStacked", i18n.UserInterface.Chart_Type_Bar_Stacked, Resources.Chart_Bar_16, Resources.Chart_Bar_32),
            new ReportChartIdentifier("BarStackedComplete", i18n.UserInterface.Chart_Type_Bar_Stacked_Complete, Resources.Chart_Bar_16, Resources.Chart_Bar_32),
            new ReportChartIdentifier("Bar3D", i18n.UserInterface.Chart_Type_Bar3D, Resources.Chart_Bar_16, Resources.Chart_Bar_32),
            new ReportChartIdentifier("BarStacked3D", i18n.UserInterface.Chart_Type_Bar_Stacked3D, Resources.Chart_Bar_16, Resources.Chart_Bar_32),
            new ReportChartIdentifier("BarStackedComplete3D", i18n.UserInterface.Chart_Type_Bar_Stacked_Complete3D, Resources.Chart_Bar_16, Resources.Chart_Bar_32),

            new ReportChartIdentifier("HorizontalCylinder", i18n.UserInterface.Chart_Type_Horizontal_Cylinder, Resources.Chart_Bar_16, Resources.Chart_Bar_32),
            new ReportChartIdentifier("HorizontalCylinderStacked", i18n.UserInterface.Chart_Type_Horizontal_Cylinder_Stacked, Resources.Chart_Bar_16, Resources.Chart_Bar_32),
            new ReportChartIdentifier("HorizontalCylinderStackedComplete", i18n.UserInterface.Chart_Type_Horizontal_Cylinder_Stacked_Complete, Resources.Chart_Bar_16, Resources.Chart_Bar_32),
            new ReportChartIdentifier("HorizontalCone", i18n.UserInterface.Chart_Type_Horizontal_Cone, Resources.Chart_Bar_16, Resources.Chart_Bar_32),
            new ReportChartIdentifier("HorizontalConeStacked", i18n.UserInterface.Chart_Type_Horizontal_Cone_Stacked, Resources.Chart_Bar_16, Resources.Chart_Bar_32),
            new ReportChartIdentifier("HorizontalConeStackedComplete", i18n.UserInterface.Chart_Type_Horizontal_Cone_Stacked_Complete, Resources.Chart_Bar_16, Resources.Chart_Bar_32),
            new ReportChartIdentifier("HorizontalPyramid", i18n.UserInterface.Chart_Type_Horizontal_Pyramid, Resources.Chart_Bar_16, Resources.Chart_Bar_32),
            new ReportChartIdentifier("HorizontalPyramidStacked", i18n.UserInterface.Chart_Type_Horizontal_Pyramid_Stacked, Resources.Chart_Bar_16, Resources.Chart_Bar_32),
            new ReportChartIdentifier("HorizontalPyramidStackedComplete", i18n.UserInterface.Chart_Type_Horizontal_Pyramid_Stacked_Complete, Resources.Chart_Bar_16, Resources.Chart_Bar_32),

            new ReportChartIdentifier("Pie", i18n.UserInterface.Chart_Type_Pie, Resources.Chart_Pie_16, Resources.Chart_Pie_32),
            new ReportChartIdentifier("Pie3D", i18n.UserInterface.Chart_Type_Pie3D, Resources.Chart_Pie_16, Resources.Chart_Pie_32),
            new ReportChartIdentifier("Doughnut", i18n.UserInterface.Chart_Type_Doughnut, Resources.Chart_Pie_16, Resources.Chart_Pie_32),
            new ReportChartIdentifier("Doughnut3D", i18n.UserInterface.Chart_Type_Doughnut3D, Resources.Chart_Pie_16, Resources.Chart_Pie_32),

            new ReportChartIdentifier("Area", i18n.UserInterface.Chart_Type_Area, Resources.Chart_Area_16, Resources.Chart_Area_32),
            new ReportChartIdentifier("AreaStacked", i18n.UserInterface.Chart_Type_Area_Stacked, Resources.Chart_Area_16, Resources.Chart_Area_32),
            new ReportChartIdentifier("AreaStackedComplete", i18n.UserInterface.Chart_Type_Area_Stacked_Complete, Resources.Chart_Area_16, Resources.Chart_Area_32),
            new ReportChartIdentifier("Area3D", i18n.UserInterface.Chart_Type_Area3D, Resources.Chart_Area_16, Resources.Chart_Area_32),
            new ReportChartIdentifier("AreaStacked3D", i18n.UserInterface.Chart_Type_Area_Stacked3D, Resources.Chart_Area_16, Resources.Chart_Area_32),
            new ReportChartIdentifier("AreaStackedComplete3D", i18n.UserInterface.Chart_Type_Area_Stacked_Complete3D, Resources.Chart_Area_16, Resources.Chart_Area_32),

            new ReportChartIdentifier("Line", i18n.UserInterface.Chart_Type_Line, Resources.Chart_Line_16, Resources.Chart_Line_32),
            new ReportChartIdentifier("LineStacked", i18n.UserInterface.Chart_Type_Line_Stacked, Resources.Chart_Line_16, Resources.Chart_Line_32),
            new ReportChartIdentifier("Line3D", i18n.UserInterface.Chart_Type_Line3D, Resources.Chart_Line_16, Resources.Chart_Line_32),
            new ReportChartIdentifier("LineStacked3D", i18n.UserInterface.Chart_Type_Line_Stacked3D, Resources.Chart_Line_16, Resources.Chart_Line_32)
        };

        /// <summary>
        /// Gets the chart identifier by type.
        /// </summary>
        /// <param name="chartType">Type of the chart.</param>
        /// <returns>The whole chart identifier from the specified chart kind.</returns>
        public static ReportChartIdentifier GetChartIdentifierByType(string chartType)
        {
            // This is a linear search on the exact, case-sensitive type. The first entry with a
            // matching type wins.
            foreach (var reportChartIdentifier in ReportIdentifiers)
            {
                if (reportChartIdentifier.Type == chartType)
                {
                    return reportChartIdentifier;
                }
            }

            // Other chart types, e.g: funnel,pie with depth, 3d bar, 3d line, 3d area, range bar, line bar, point/area symbol.
            return new ReportChartIdentifier(
                chartType,
                "Unknown",
                Resources.Chart_Other_16,
                Resources.Chart_Other_32);
        }

        /// <summary>
        /// Expands the node and all of its parent nodes, up to the root node.
        /// </summary>
        /// <param name="node">The node whose parent nodes are expanded.</param>
        public static void ExpandALlParentNode(UltraTreeNode node)
        {
            if (node == null)
            {
                return;
            }
            // The recursion runs up to the root first, so ancestors are expanded top-down before
            // this node.
            if (node.Parent != null)
            {
                ExpandALlParentNode(node.Parent);
            }

            // The node itself is expanded too, not only its parents.
            node.Expanded = true;
        }

        /// <summary>
        /// "Selects" a node and scrolls the view (internally) to bring the specified node into view; assuming that's it's not already visible.
        /// </summary>
        /// <param name="node">The tree node you want to bring into view.</param>
        public static void SelectTreeNode(UltraTreeNode node)
        {
            SelectTreeNode(node, true, 0);
        }

        /// <summary>
        /// "Selects" a node and scrolls the view (internally) to bring the specified node into view; assuming that's it's not already visible.
        /// </summary>
        /// <param name="node">The tree node you want to bring into view.</param>
        /// <param name="bringIntoView">Boolean flag indicating whether or not the node should be brought into view.</param>
        public static void SelectTreeNode(UltraTreeNode node, bool bringIntoView)
        {
            SelectTreeNode(node, bringIntoView, 0);
        }

        /// <summary>
        /// "Selects" a node and scrolls the view (internally) to bring the specified node into view; assuming that's it's not already visible.
        /// </summary>
        /// <param name="node">The tree node you want to bring into view.</param>
        /// <param name="bringIntoView">Boolean flag indicating whether or not the node should be brought into view.</param>
        /// <param name="delay">Optional parameter used to force a slight delay with the selecting of the node.</param>
        public static void SelectTreeNode(UltraTreeNode node, bool bringIntoView, int delay)
        {
            // The wait cursor is restored when the block ends, even if selecting throws.
            using (var waitCursor = new WaitCursor())
            {
                if (delay > 0)
                {
                    // This sleep runs on the calling thread, so when called from the UI thread the
                    // window stays unresponsive for the delay, in milliseconds. Zero or a negative
                    // delay skips the wait.
                    Thread.Sleep(delay);
                }

                // The node must not be null and must belong to a tree control. Clearing first
                // leaves this node as the only selected one, even in multi-select trees.
                node.Control.SelectedNodes.Clear();
                node.Selected = true;

                if (bringIntoView)
                {
                    // Ancestors must be expanded before BringIntoView, because a node under a
                    // collapsed parent has no visible position to scroll to.
                    ExpandALlParentNode(node);
                    node.BringIntoView();
                }
            }
        }

        /// <summary>
        /// This structure represents a chart identifier.
        /// </summary>
        public struct ReportChartIdentifier
        {
            /// <summary>
            /// Gets or sets the type of the chart (locale-neutral).
            /// </summary>
            /// <value>The type.</value>
            public string Type;

            /// <summary>
            /// Gets or sets the display text of the chart.
            /// </summary>
            /// <value>The display text.</value>
            public string DisplayText;

            /// <summary>
            /// Gets or sets the icon small for the report chart identifier.
            /// </summary>
            /// <value>
            /// The icon small.
            /// </value>
            public Image IconSmall;

            /// <summary>
            /// Gets or sets the icon large for the report chart identifier.
            /// </summary>
            /// <value>
            /// The icon large.
            /// </value>
            public Image IconLarge;

            /// <summary>
            /// Initializes a new instance of the <see cref="ReportChartIdentifier"/> struct.
            /// </summary>
            /// <param name="type">The type.</param>
            /// <param name="displayText">The display text.</param>
            /// <param name="iconSmall">The icon small.</param>
            /// <param name="iconLarge">The icon large.</param>
            public ReportChartIdentifier(string type, string displayText, Image iconSmall, Image iconLarge)
            {
                // This is a struct, so assigning or passing an identifier copies the fields; the
                // two images are only referenced, not copied.
                Type = type;
                DisplayText = displayText;
                IconSmall = iconSmall;
                IconLarge = iconLarge;
            }
        }
    }
}
