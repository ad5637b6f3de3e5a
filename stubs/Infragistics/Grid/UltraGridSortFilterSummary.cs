// Stands in for the Infragistics WinForms grid: sorted and group-by columns, column filters and
// their conditions, and the summaries (Sum, Count, Average, Minimum, Maximum) with display formats.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The band's sort columns; group-by columns come first, in the order they were grouped.</summary>
    public class SortedColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly UltraGridBand _band;
        private readonly object _syncRoot = new object();
        internal readonly List<UltraGridColumn> List = new List<UltraGridColumn>();

        internal SortedColumnsCollection(UltraGridBand band) { _band = band; }

        public object SyncRoot { get { return _syncRoot; } }

        public void Add(UltraGridColumn column, bool descending, bool groupBy)
        {
            List.Remove(column);
            column.SetSort(descending ? SortIndicator.Descending : SortIndicator.Ascending, groupBy);
            if (groupBy)
            {
                int i = 0;
                while (i < List.Count && List[i].IsGroupByColumn) i++;
                List.Insert(i, column);
            }
            else
            {
                List.Add(column);
            }
            _band.Changed(true);
        }

        public bool Contains(UltraGridColumn column) { return List.Contains(column); }

        public void Remove(UltraGridColumn column)
        {
            if (!List.Remove(column)) return;
            column.SetSort(SortIndicator.None, false);
            _band.Changed(true);
        }

        public void Clear()
        {
            foreach (UltraGridColumn column in List) column.SetSort(SortIndicator.None, false);
            List.Clear();
            _band.Changed(true);
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>One filter per column of the band, created when first asked for.</summary>
    public class ColumnFiltersCollection : IEnumerable<ColumnFilter>
    {
        private readonly UltraGridBand _band;
        private readonly object _syncRoot = new object();
        private readonly Dictionary<UltraGridColumn, ColumnFilter> _filters = new Dictionary<UltraGridColumn, ColumnFilter>();
        private FilterLogicalOperator _logicalOperator;

        internal ColumnFiltersCollection(UltraGridBand band) { _band = band; }

        public object SyncRoot { get { return _syncRoot; } }

        /// <summary>How the filters of different columns combine.</summary>
        public FilterLogicalOperator LogicalOperator
        {
            get { return _logicalOperator; }
            set { _logicalOperator = value; _band.Changed(true); }
        }

        public ColumnFilter this[UltraGridColumn column]
        {
            get
            {
                ColumnFilter filter;
                if (!_filters.TryGetValue(column, out filter))
                {
                    filter = new ColumnFilter(_band, column);
                    _filters[column] = filter;
                }
                return filter;
            }
        }

        public void ClearAllFilters()
        {
            foreach (ColumnFilter filter in _filters.Values) filter.FilterConditions.List.Clear();
            _band.Changed(true);
        }

        internal void Forget(UltraGridColumn column) { _filters.Remove(column); }

        internal List<ColumnFilter> Filters()
        {
            List<ColumnFilter> list = new List<ColumnFilter>();
            foreach (UltraGridColumn column in _band.Columns.List) list.Add(this[column]);
            return list;
        }

        public IEnumerator<ColumnFilter> GetEnumerator() { return Filters().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ColumnFilter
    {
        private readonly UltraGridBand _band;
        private FilterLogicalOperator _logicalOperator;

        internal ColumnFilter(UltraGridBand band, UltraGridColumn column)
        {
            _band = band;
            Column = column;
            FilterConditions = new FilterConditionsCollection(band);
        }

        internal UltraGridColumn Column { get; private set; }

        public FilterConditionsCollection FilterConditions { get; private set; }

        /// <summary>How this column's conditions combine.</summary>
        public FilterLogicalOperator LogicalOperator
        {
            get { return _logicalOperator; }
            set { _logicalOperator = value; _band.Changed(true); }
        }

        public void ClearFilterConditions()
        {
            FilterConditions.List.Clear();
            _band.Changed(true);
        }

        internal bool Meets(UltraGridRow row)
        {
            bool or = _logicalOperator == FilterLogicalOperator.Or;
            foreach (FilterCondition condition in FilterConditions.List)
            {
                bool meets = condition.MeetsCriteria(row);
                if (or && meets) return true;
                if (!or && !meets) return false;
            }
            return !or;
        }
    }

    public class FilterConditionsCollection : IEnumerable<FilterCondition>
    {
        private readonly UltraGridBand _band;
        internal readonly List<FilterCondition> List = new List<FilterCondition>();

        internal FilterConditionsCollection(UltraGridBand band) { _band = band; }

        public void Add(FilterCondition condition)
        {
            List.Add(condition);
            _band.Changed(true);
        }

        public IEnumerator<FilterCondition> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A condition on a column's cell value; MeetsCriteria may be overridden.</summary>
    public class FilterCondition
    {
        private readonly FilterComparisionOperator _operator = FilterComparisionOperator.Custom;
        private readonly object _compareValue;

        protected FilterCondition() { }

        public FilterCondition(UltraGridColumn column, FilterComparisionOperator comparisionOperator, object compareValue)
        {
            Column = column;
            _operator = comparisionOperator;
            _compareValue = compareValue;
        }

        public UltraGridColumn Column { get; private set; }

        public virtual bool MeetsCriteria(UltraGridRow row)
        {
            object value = row.GetCellValue(Column);
            string text = Convert.ToString(value, CultureInfo.CurrentCulture) ?? string.Empty;
            string compareText = Convert.ToString(_compareValue, CultureInfo.CurrentCulture) ?? string.Empty;
            int c = _operator <= FilterComparisionOperator.GreaterThanOrEqualTo ? RowTreeBuilder.CompareValues(value, _compareValue) : 0;
            StringComparison ignoreCase = StringComparison.CurrentCultureIgnoreCase;
            switch (_operator)
            {
                case FilterComparisionOperator.Equals: return c == 0;
                case FilterComparisionOperator.NotEquals: return c != 0;
                case FilterComparisionOperator.LessThan: return c < 0;
                case FilterComparisionOperator.LessThanOrEqualTo: return c <= 0;
                case FilterComparisionOperator.GreaterThan: return c > 0;
                case FilterComparisionOperator.GreaterThanOrEqualTo: return c >= 0;
                case FilterComparisionOperator.StartsWith: return text.StartsWith(compareText, ignoreCase);
                case FilterComparisionOperator.DoesNotStartWith: return !text.StartsWith(compareText, ignoreCase);
                case FilterComparisionOperator.EndsWith: return text.EndsWith(compareText, ignoreCase);
                case FilterComparisionOperator.DoesNotEndWith: return !text.EndsWith(compareText, ignoreCase);
                case FilterComparisionOperator.Contains: return text.IndexOf(compareText, ignoreCase) >= 0;
                case FilterComparisionOperator.DoesNotContain: return text.IndexOf(compareText, ignoreCase) < 0;
                case FilterComparisionOperator.Like:
                case FilterComparisionOperator.NotLike:
                    string pattern = "^" + Regex.Escape(compareText).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
                    return Regex.IsMatch(text, pattern, RegexOptions.IgnoreCase) == (_operator == FilterComparisionOperator.Like);
                default: return true;
            }
        }
    }

    public class SummarySettingsCollection : IEnumerable<SummarySettings>
    {
        private readonly UltraGridBand _band;
        private readonly object _syncRoot = new object();
        private readonly List<SummarySettings> _list = new List<SummarySettings>();

        internal SummarySettingsCollection(UltraGridBand band) { _band = band; }

        public object SyncRoot { get { return _syncRoot; } }

        public int Count { get { return _list.Count; } }

        public SummarySettings this[int index] { get { return _list[index]; } }

        public SummarySettings this[string key]
        {
            get
            {
                SummarySettings settings = Find(key);
                if (settings == null) throw new ArgumentException("No summary with key '" + key + "'.", "key");
                return settings;
            }
        }

        /// <summary>Adds a summary of the source column's values under a key.</summary>
        public SummarySettings Add(object key, SummaryType summaryType, UltraGridColumn sourceColumn)
        {
            SummarySettings settings = new SummarySettings(Convert.ToString(key, CultureInfo.InvariantCulture), summaryType, sourceColumn);
            _list.Add(settings);
            _band.Changed(false);
            return settings;
        }

        public bool Exists(object key) { return Find(Convert.ToString(key, CultureInfo.InvariantCulture)) != null; }

        public void Clear()
        {
            _list.Clear();
            _band.Changed(false);
        }

        internal void Forget(UltraGridColumn column) { _list.RemoveAll(s => s.SourceColumn == column); }

        internal SummarySettings ForColumn(UltraGridColumn column) { return _list.Find(s => s.SourceColumn == column); }

        private SummarySettings Find(string key)
        {
            return _list.Find(s => string.Equals(s.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator<SummarySettings> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SummarySettings
    {
        internal SummarySettings(string key, SummaryType summaryType, UltraGridColumn sourceColumn)
        {
            Key = key;
            SummaryType = summaryType;
            SourceColumn = sourceColumn;
            // A new summary here shows only the bare value, whereas Infragistics by default puts a
            // label such as "Sum = " in front of it.
            DisplayFormat = "{0}";
            Lines = 1;
        }

        /// <summary>
        /// Key is internal in this stub; in Infragistics, SummarySettings exposes its Key publicly.
        /// </summary>
        internal string Key { get; private set; }

        public SummaryType SummaryType { get; private set; }

        public UltraGridColumn SourceColumn { get; private set; }

        /// <summary>A composite format string; {0} is the summary value.</summary>
        public string DisplayFormat { get; set; }

        /// <summary>How many text lines the summary cell is high.</summary>
        public int Lines { get; set; }

        public DefaultableBoolean ShowCalculatingText { get; set; }

        public string ToolTipText { get; set; }

        /// <summary>Works the summary out over the given rows' values of the source column.</summary>
        internal object Calculate(IEnumerable<UltraGridRow> rows)
        {
            int count = 0;
            object min = null, max = null;
            bool useDouble = SourceColumn.DataType == typeof(double) || SourceColumn.DataType == typeof(float);
            double sumDouble = 0;
            decimal sumDecimal = 0;
            int numbers = 0;
            foreach (UltraGridRow row in rows)
            {
                count++;
                object value = row.GetCellValue(SourceColumn);
                if (value == null || value is DBNull) continue;
                if (min == null || RowTreeBuilder.CompareValues(value, min) < 0) min = value;
                if (max == null || RowTreeBuilder.CompareValues(value, max) > 0) max = value;
                if (SummaryType != SummaryType.Sum && SummaryType != SummaryType.Average) continue;
                if (!RowTreeBuilder.IsNumber(value)) continue;
                numbers++;
                if (useDouble) sumDouble += Convert.ToDouble(value, CultureInfo.InvariantCulture);
                else sumDecimal += Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            }
            switch (SummaryType)
            {
                case SummaryType.Count: return count;
                case SummaryType.Minimum: return min;
                case SummaryType.Maximum: return max;
                case SummaryType.Sum: return useDouble ? (object)sumDouble : sumDecimal;
                default:
                    if (numbers == 0) return null;
                    return useDouble ? (object)(sumDouble / numbers) : sumDecimal / numbers;
            }
        }
    }

    /// <summary>The values of the band's summaries over one rows collection.</summary>
    public class SummaryValuesCollection
    {
        private readonly RowsCollection _rows;
        private readonly Dictionary<SummarySettings, SummaryValue> _values = new Dictionary<SummarySettings, SummaryValue>();
        private int _version = -1;

        internal SummaryValuesCollection(RowsCollection rows) { _rows = rows; }

        public int Count { get { return _rows.Band != null ? _rows.Band.Summaries.Count : 0; } }

        public SummaryValue this[SummarySettings settings]
        {
            get
            {
                if (_version != _rows.Layout.Version)
                {
                    _values.Clear();
                    _version = _rows.Layout.Version;
                }
                SummaryValue value;
                if (!_values.TryGetValue(settings, out value))
                {
                    value = new SummaryValue(settings, settings.Calculate(_rows.VisibleDataRows()));
                    _values[settings] = value;
                }
                return value;
            }
        }
    }

    public class SummaryValue
    {
        private readonly SummarySettings _settings;

        internal SummaryValue(SummarySettings settings, object value)
        {
            _settings = settings;
            Value = value;
        }

        /// <summary>
        /// Value is internal in this stub, unlike Infragistics, where SummaryValue.Value is public.
        /// </summary>
        internal object Value { get; private set; }

        /// <summary>The value through the summary's DisplayFormat.</summary>
        public string SummaryText
        {
            get
            {
                try { return string.Format(CultureInfo.CurrentCulture, _settings.DisplayFormat ?? "{0}", Value); }
                catch (FormatException) { return Convert.ToString(Value, CultureInfo.CurrentCulture); }
            }
        }
    }
}
