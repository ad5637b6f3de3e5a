// Stands in for the Infragistics WinForms grid: the enumerations, delegates and event arguments of
// the grid, the data source and the calculation manager that 003 names.
using System;

namespace Infragistics.Win.UltraWinCalcManager
{
    public enum CalcFrequency { Synchronous, Asynchronous, Manual }
}

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// These enumerations hold only some of the Infragistics members, so a value the library offers
    /// may not exist here.
    /// </summary>
    public enum AllowAddNew { Default, No }
    public enum AllowColMoving { Default, NotAllowed, WithinGroup }
    public enum AllowColSizing { Default, None, Free }
    public enum AutoFitStyle { None, ResizeAllColumns }
    public enum CellClickAction { Default, RowSelect }
    public enum ColumnChooserStyle { Default, AllColumnsWithCheckBoxes }
    public enum ColumnDisplayOrder { SameAsGrid, Alphabetical }
    public enum FilterLogicalOperator { And, Or }
    public enum FormulaRowIndexSource { Default, RowIndex }
    public enum GroupBySummaryDisplayStyle { Default, SummaryCellsAlwaysBelowDescription }
    public enum HeaderClickAction { Default, Select, SortMulti }
    public enum MultipleBandSupport { Default, SynchronizeHierarchy }
    public enum RefreshRow { RefreshDisplay, ReloadData }
    public enum RowConnectorStyle { Default, None, Solid }
    public enum RowLayoutSizing { Default, None, Both }
    public enum RowLayoutStyle { None, ColumnLayout }
    public enum RowScrollAction { TopRow }
    public enum RowSizing { Default, AutoFree }
    public enum ScrollBounds { Default, ScrollToLastItem }
    public enum ScrollStyle { Default, Immediate }
    public enum SelectType { Default, None, Extended }
    public enum ShowExpansionIndicator { Default, Never }
    public enum SortIndicator { None, Ascending, Descending }
    public enum SummaryType { Average, Count, Maximum, Minimum, Sum }
    public enum TabNavigation { NextCell, NextControlOnLastCell }
    public enum ViewStyle { MultiBand, SingleBand }
    public enum ViewStyleBand { Vertical, OutlookGroupBy }

    /// <summary>Where the grid shows summaries; flags, combined by 003's UIHelper.</summary>
    [Flags]
    public enum SummaryDisplayAreas
    {
        None = 0,
        Default = 1,
        Top = 2,
        TopFixed = 4,
        Bottom = 8,
        BottomFixed = 16,
        InGroupByRows = 32,
        GroupByRowsFooter = 64,
        HideDataRowFooters = 128,
        RootRowsFootersOnly = 256,
    }

    public enum FilterComparisionOperator
    {
        Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo,
        Like, NotLike, StartsWith, DoesNotStartWith, EndsWith, DoesNotEndWith,
        Contains, DoesNotContain, Custom,
    }

    public class BandEventArgs : EventArgs
    {
        internal BandEventArgs(UltraGridBand band) { Band = band; }
        /// <summary>
        /// Band is internal in this stub, while Infragistics exposes it as a public property.
        /// </summary>
        internal UltraGridBand Band { get; private set; }
    }

    public delegate void BandEventHandler(object sender, BandEventArgs e);

    public class BeforeColumnChooserDisplayedEventArgs : EventArgs
    {
        internal BeforeColumnChooserDisplayedEventArgs() { }

        public bool Cancel { get; set; }
    }

    public delegate void BeforeColumnChooserDisplayedEventHandler(object sender, BeforeColumnChooserDisplayedEventArgs e);
}
