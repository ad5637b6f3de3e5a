// Stands in for the Infragistics WinForms grid's calculation manager: evaluates the formulas set on
// grid columns (the formula language of 003's ReportCalculatedColumnsForm: [Column] operands, the
// logical, text, date/time, math and information functions it lists, and the operators
// + - * / ^ & = <> < > <= >=) for every row, and stores the results in the bound data rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.UltraWinCalcManager
{
    public class UltraCalcManager : Component, ISupportInitialize
    {
        private readonly HashSet<UltraGrid> _grids = new HashSet<UltraGrid>();
        private readonly HashSet<UltraGrid> _dirty = new HashSet<UltraGrid>();
        private CalcFrequency _calcFrequency;

        public UltraCalcManager() { }

        public UltraCalcManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        /// <summary>Manual calculates only on ReCalc; otherwise formulas are worked out before the grid next shows or reads its rows.</summary>
        public CalcFrequency CalcFrequency
        {
            get { return _calcFrequency; }
            set
            {
                _calcFrequency = value;
                if (value != CalcFrequency.Manual)
                    foreach (UltraGrid grid in _dirty) grid.RequestDisplayRefresh();
            }
        }

        public Form ContainingControl { get; set; }

        /// <summary>
        /// This stub stores the flag but never reads it, while Infragistics uses it to defer the
        /// calculation of cells that are out of view.
        /// </summary>
        public bool DeferredCalculationsEnabled { get; set; }

        public void ReCalc() { ReCalc(-1); }

        /// <summary>Calculates every dirty formula now (the wait limit does not apply: it never runs in the background).</summary>
        public void ReCalc(int millisecondsTimeout)
        {
            foreach (UltraGrid grid in _dirty.ToList()) Calculate(grid);
        }

        public void DirtyAllFormulas()
        {
            foreach (UltraGrid grid in _grids) _dirty.Add(grid);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        internal void Register(UltraGrid grid) { _grids.Add(grid); _dirty.Add(grid); }

        internal void Unregister(UltraGrid grid) { _grids.Remove(grid); _dirty.Remove(grid); }

        internal void FormulaChanged(UltraGrid grid) { if (_grids.Contains(grid)) _dirty.Add(grid); }

        internal void CalculateIfDue(UltraGrid grid)
        {
            if (_calcFrequency != CalcFrequency.Manual && _dirty.Contains(grid)) Calculate(grid);
        }

        /// <summary>Evaluates every formula column of the grid's band for every data row and stores the results.</summary>
        internal void Calculate(UltraGrid grid)
        {
            _dirty.Remove(grid);
            grid.EnsureColumns();
            UltraDataBand dataBand = grid.BoundDataBand;
            if (dataBand == null || grid.DisplayLayout.Bands.List.Count == 0) return;
            // Formulas on the columns of child bands are not calculated here, while Infragistics
            // calculates formula columns in every band.
            UltraGridBand band = grid.DisplayLayout.Bands.List[0];
            List<UltraGridColumn> formulaColumns = band.Columns.List.FindAll(c => !string.IsNullOrEmpty(c.Formula));
            if (formulaColumns.Count == 0) return;

            Dictionary<UltraGridColumn, FormulaNode> parsed = new Dictionary<UltraGridColumn, FormulaNode>();
            foreach (UltraGridColumn column in formulaColumns)
            {
                try { parsed[column] = FormulaParser.Parse(column.Formula); }
                catch (FormulaError) { parsed[column] = null; }
                column.FormulaErrors.Clear();
            }

            Dictionary<string, UltraGridColumn> byKey = new Dictionary<string, UltraGridColumn>(StringComparer.OrdinalIgnoreCase);
            foreach (UltraGridColumn column in band.Columns.List) byKey[column.Key] = column;
            foreach (UltraDataRow row in dataBand.Rows.List)
            {
                RowEvaluation evaluation = new RowEvaluation(byKey, row, parsed);
                foreach (UltraGridColumn column in formulaColumns)
                {
                    object value;
                    try { value = evaluation.Value(column); }
                    catch (Exception) { value = null; column.FormulaErrors.Add(row); }
                    UltraDataColumn dataColumn = column.DataColumn;
                    if (dataColumn == null || dataColumn.Band != dataBand) continue;
                    try { value = FormulaValues.ConvertTo(value, dataColumn.DataType); }
                    catch (Exception) { value = null; column.FormulaErrors.Add(row); }
                    // When a formula fails, this stub stores null in the data row and records the
                    // row in FormulaErrors, while in Infragistics the cell holds an error value
                    // that shows its error code.
                    row.SetValue(dataColumn, value, false);
                }
            }
            grid.DisplayLayout.Invalidate(true);
        }

        /// <summary>The formula values of one row; a formula column that another names is worked out first.</summary>
        private sealed class RowEvaluation
        {
            private readonly Dictionary<string, UltraGridColumn> _columns;
            private readonly UltraDataRow _row;
            private readonly Dictionary<UltraGridColumn, FormulaNode> _parsed;
            private readonly Dictionary<UltraGridColumn, object> _done = new Dictionary<UltraGridColumn, object>();
            private readonly HashSet<UltraGridColumn> _busy = new HashSet<UltraGridColumn>();

            internal RowEvaluation(Dictionary<string, UltraGridColumn> columns, UltraDataRow row, Dictionary<UltraGridColumn, FormulaNode> parsed)
            {
                _columns = columns;
                _row = row;
                _parsed = parsed;
            }

            internal object Value(UltraGridColumn column)
            {
                object value;
                if (_done.TryGetValue(column, out value)) return value;
                FormulaNode node;
                if (!_parsed.TryGetValue(column, out node))
                    return column.DataColumn != null && column.DataColumn.Band == _row.Band ? _row.GetValue(column.DataColumn) : null;
                if (node == null) throw new FormulaError("#SYNTAX");
                if (!_busy.Add(column)) throw new FormulaError("#CIRCULAR");
                value = node(Reference);
                _busy.Remove(column);
                _done[column] = value;
                return value;
            }

            private object Reference(string key)
            {
                UltraGridColumn column;
                if (!_columns.TryGetValue(key, out column)) throw new FormulaError("#REF!");
                return Value(column);
            }
        }
    }

    /// <summary>A formula error (#VALUE!, #DIV/0!, #REF! ...); the cell gets no value.</summary>
    internal sealed class FormulaError : Exception
    {
        internal FormulaError(string message) : base(message) { }
    }

    /// <summary>An evaluable piece of a formula; the argument resolves [Column] references.</summary>
    internal delegate object FormulaNode(Func<string, object> reference);

    /// <summary>Parses a formula into nodes: comparison &lt; &amp; &lt; + - &lt; * / &lt; ^ &lt; unary minus, %.</summary>
    internal sealed class FormulaParser
    {
        private readonly string _text;
        private int _pos;

        private FormulaParser(string text) { _text = text; }

        internal static FormulaNode Parse(string text)
        {
            FormulaParser parser = new FormulaParser(text.TrimStart('='));
            FormulaNode node = parser.Comparison();
            parser.SkipSpace();
            if (parser._pos < parser._text.Length) throw new FormulaError("Unexpected '" + parser._text[parser._pos] + "'");
            return node;
        }

        private void SkipSpace()
        {
            while (_pos < _text.Length && char.IsWhiteSpace(_text[_pos])) _pos++;
        }

        private bool Take(string symbol)
        {
            SkipSpace();
            if (string.CompareOrdinal(_text, _pos, symbol, 0, symbol.Length) != 0) return false;
            _pos += symbol.Length;
            return true;
        }

        private FormulaNode Comparison()
        {
            FormulaNode left = Concatenation();
            while (true)
            {
                string op = null;
                foreach (string candidate in new[] { "<=", ">=", "<>", "!=", "==", "=", "<", ">" })
                    if (Take(candidate)) { op = candidate; break; }
                if (op == null) return left;
                FormulaNode l = left, r = Concatenation();
                left = f =>
                {
                    int c = FormulaValues.Compare(l(f), r(f));
                    switch (op)
                    {
                        case "<=": return c <= 0;
                        case ">=": return c >= 0;
                        case "<>": case "!=": return c != 0;
                        case "<": return c < 0;
                        case ">": return c > 0;
                        default: return c == 0;
                    }
                };
            }
        }

        private FormulaNode Concatenation()
        {
            FormulaNode left = Additive();
            while (Take("&"))
            {
                FormulaNode l = left, r = Additive();
                left = f => FormulaValues.ToText(l(f)) + FormulaValues.ToText(r(f));
            }
            return left;
        }

        private FormulaNode Additive()
        {
            FormulaNode left = Term();
            while (true)
            {
                if (Take("+")) { FormulaNode l = left, r = Term(); left = f => FormulaValues.Add(l(f), r(f), 1); }
                else if (Take("-")) { FormulaNode l = left, r = Term(); left = f => FormulaValues.Add(l(f), r(f), -1); }
                else return left;
            }
        }

        private FormulaNode Term()
        {
            FormulaNode left = Power();
            while (true)
            {
                if (Take("*")) { FormulaNode l = left, r = Power(); left = f => FormulaValues.ToNumber(l(f)) * FormulaValues.ToNumber(r(f)); }
                else if (Take("/"))
                {
                    FormulaNode l = left, r = Power();
                    left = f =>
                    {
                        double divisor = FormulaValues.ToNumber(r(f));
                        if (divisor == 0) throw new FormulaError("#DIV/0!");
                        return FormulaValues.ToNumber(l(f)) / divisor;
                    };
                }
                else return left;
            }
        }

        private FormulaNode Power()
        {
            FormulaNode left = Unary();
            while (Take("^"))
            {
                FormulaNode l = left, r = Unary();
                left = f => FormulaValues.Number(Math.Pow(FormulaValues.ToNumber(l(f)), FormulaValues.ToNumber(r(f))));
            }
            return left;
        }

        private FormulaNode Unary()
        {
            if (Take("-")) { FormulaNode operand = Unary(); return f => -FormulaValues.ToNumber(operand(f)); }
            if (Take("+")) return Unary();
            FormulaNode node = Primary();
            while (Take("%")) { FormulaNode n = node; node = f => FormulaValues.ToNumber(n(f)) / 100; }
            return node;
        }

        private FormulaNode Primary()
        {
            SkipSpace();
            if (_pos >= _text.Length) throw new FormulaError("Unexpected end of formula");
            char c = _text[_pos];
            if (c == '(')
            {
                _pos++;
                FormulaNode inner = Comparison();
                if (!Take(")")) throw new FormulaError("Missing ')'");
                return inner;
            }
            if (c == '"')
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                _pos++;
                while (true)
                {
                    if (_pos >= _text.Length) throw new FormulaError("Missing '\"'");
                    if (_text[_pos] == '"')
                    {
                        if (_pos + 1 < _text.Length && _text[_pos + 1] == '"') { sb.Append('"'); _pos += 2; continue; }
                        _pos++;
                        break;
                    }
                    sb.Append(_text[_pos++]);
                }
                string s = sb.ToString();
                return f => s;
            }
            if (c == '[')
            {
                int end = _text.IndexOf(']', _pos);
                if (end < 0) throw new FormulaError("Missing ']'");
                string key = _text.Substring(_pos + 1, end - _pos - 1).Trim();
                _pos = end + 1;
                return f => f(key);
            }
            if (char.IsDigit(c) || c == '.')
            {
                Match m = Regex.Match(_text.Substring(_pos), @"^\d*\.?\d+([eE][-+]?\d+)?|^\d+\.");
                _pos += m.Length;
                double number = double.Parse(m.Value, CultureInfo.InvariantCulture);
                return f => number;
            }
            if (char.IsLetter(c) || c == '_')
            {
                int start = _pos;
                while (_pos < _text.Length && (char.IsLetterOrDigit(_text[_pos]) || _text[_pos] == '_' || _text[_pos] == '.')) _pos++;
                string name = _text.Substring(start, _pos - start);
                if (!Take("("))
                {
                    if (string.Equals(name, "TRUE", StringComparison.OrdinalIgnoreCase)) return f => true;
                    if (string.Equals(name, "FALSE", StringComparison.OrdinalIgnoreCase)) return f => false;
                    throw new FormulaError("Unknown name '" + name + "'");
                }
                List<FormulaNode> args = new List<FormulaNode>();
                if (!Take(")"))
                {
                    do { args.Add(Comparison()); } while (Take(","));
                    if (!Take(")")) throw new FormulaError("Missing ')'");
                }
                return FormulaFunctions.Bind(name, args.ToArray());
            }
            throw new FormulaError("Unexpected '" + c + "'");
        }
    }

    /// <summary>The functions ReportCalculatedColumnsForm offers, by name (case-insensitive).</summary>
    internal static class FormulaFunctions
    {
        private delegate object Function(FormulaNode[] args, Func<string, object> reference);

        private static readonly Random _random = new Random();
        private static readonly Dictionary<string, Function> _functions = new Dictionary<string, Function>(StringComparer.OrdinalIgnoreCase);

        static FormulaFunctions()
        {
            // Logical
            _functions["If"] = (a, f) => FormulaValues.ToBool(a[0](f)) ? a[1](f) : (a.Length > 2 ? a[2](f) : false);
            _functions["And"] = (a, f) => Eval(a, f).All(FormulaValues.ToBool);
            _functions["Or"] = (a, f) => Eval(a, f).Any(FormulaValues.ToBool);
            _functions["Not"] = (a, f) => !FormulaValues.ToBool(a[0](f));
            _functions["True"] = (a, f) => true;
            _functions["False"] = (a, f) => false;
            // Text
            _functions["Left"] = (a, f) => { string s = Text(a, f, 0); return s.Substring(0, Clamp(a.Length > 1 ? Int(a, f, 1) : 1, s.Length)); };
            _functions["Right"] = (a, f) => { string s = Text(a, f, 0); int n = Clamp(a.Length > 1 ? Int(a, f, 1) : 1, s.Length); return s.Substring(s.Length - n); };
            _functions["Mid"] = (a, f) =>
            {
                string s = Text(a, f, 0);
                int start = Int(a, f, 1), length = Int(a, f, 2);
                if (start < 1 || length < 0) throw new FormulaError("#VALUE!");
                if (start > s.Length) return string.Empty;
                return s.Substring(start - 1, Clamp(length, s.Length - start + 1));
            };
            _functions["Trim"] = (a, f) => Regex.Replace(Text(a, f, 0).Trim(), " {2,}", " ");
            _functions["Upper"] = (a, f) => Text(a, f, 0).ToUpper(CultureInfo.CurrentCulture);
            _functions["Lower"] = (a, f) => Text(a, f, 0).ToLower(CultureInfo.CurrentCulture);
            _functions["Value"] = (a, f) => FormulaValues.ToNumber(Text(a, f, 0));
            _functions["Len"] = (a, f) => (double)Text(a, f, 0).Length;
            _functions["Concatenate"] = (a, f) => string.Concat(Eval(a, f).Select(FormulaValues.ToText));
            _functions["Find"] = (a, f) =>
            {
                string find = Text(a, f, 0), within = Text(a, f, 1);
                int start = a.Length > 2 ? Int(a, f, 2) : 1;
                if (start < 1 || start > within.Length + 1) throw new FormulaError("#VALUE!");
                int at = within.IndexOf(find, start - 1, StringComparison.Ordinal);
                if (at < 0) throw new FormulaError("#VALUE!");
                return (double)(at + 1);
            };
            _functions["Replace"] = (a, f) =>
            {
                string s = Text(a, f, 0);
                int start = Int(a, f, 1), length = Int(a, f, 2);
                if (start < 1 || length < 0) throw new FormulaError("#VALUE!");
                int from = Math.Min(start - 1, s.Length);
                return s.Substring(0, from) + Text(a, f, 3) + s.Substring(Math.Min(s.Length, from + length));
            };
            // Date and time
            _functions["Year"] = (a, f) => (double)FormulaValues.ToDate(a[0](f)).Year;
            _functions["Month"] = (a, f) => (double)FormulaValues.ToDate(a[0](f)).Month;
            _functions["Day"] = (a, f) => (double)FormulaValues.ToDate(a[0](f)).Day;
            _functions["Today"] = (a, f) => DateTime.Today;
            _functions["Now"] = (a, f) => DateTime.Now;
            _functions["Hour"] = (a, f) => (double)FormulaValues.ToTime(a[0](f)).Hours;
            _functions["Minute"] = (a, f) => (double)FormulaValues.ToTime(a[0](f)).Minutes;
            _functions["Second"] = (a, f) => (double)FormulaValues.ToTime(a[0](f)).Seconds;
            _functions["Date"] = (a, f) => Guard(() => new DateTime(Int(a, f, 0), 1, 1).AddMonths(Int(a, f, 1) - 1).AddDays(Int(a, f, 2) - 1));
            _functions["DateValue"] = (a, f) => FormulaValues.ToDate(Text(a, f, 0)).Date;
            _functions["Time"] = (a, f) => new TimeSpan(Int(a, f, 0), Int(a, f, 1), Int(a, f, 2));
            _functions["TimeValue"] = (a, f) => FormulaValues.ToTime(Text(a, f, 0));
            _functions["DateAdd"] = (a, f) => Guard(() => DateAdd(Text(a, f, 0), FormulaValues.ToNumber(a[1](f)), FormulaValues.ToDate(a[2](f))));
            _functions["DateDiff"] = (a, f) => Guard(() => DateDiff(Text(a, f, 0), FormulaValues.ToDate(a[1](f)), FormulaValues.ToDate(a[2](f)),
                a.Length > 3 ? Int(a, f, 3) : 1));
            // Math
            _functions["Int"] = (a, f) => Math.Floor(Num(a, f, 0));
            _functions["Round"] = (a, f) => Scaled(Num(a, f, 0), a.Length > 1 ? Int(a, f, 1) : 0, v => Math.Round(v, MidpointRounding.AwayFromZero));
            _functions["Trunc"] = (a, f) => Scaled(Num(a, f, 0), a.Length > 1 ? Int(a, f, 1) : 0, Math.Truncate);
            _functions["Ceiling"] = (a, f) => Math.Ceiling(Num(a, f, 0));
            _functions["Floor"] = (a, f) => Math.Floor(Num(a, f, 0));
            _functions["Mod"] = (a, f) => { double n = Num(a, f, 0), d = NonZero(Num(a, f, 1)); return n - d * Math.Floor(n / d); };
            _functions["Quotient"] = (a, f) => Math.Truncate(Num(a, f, 0) / NonZero(Num(a, f, 1)));
            _functions["Power"] = (a, f) => FormulaValues.Number(Math.Pow(Num(a, f, 0), Num(a, f, 1)));
            _functions["Sqrt"] = (a, f) => FormulaValues.Number(Math.Sqrt(Num(a, f, 0)));
            _functions["Product"] = (a, f) => Numbers(a, f).Aggregate(1.0, (x, y) => x * y);
            _functions["Exp"] = (a, f) => FormulaValues.Number(Math.Exp(Num(a, f, 0)));
            _functions["Ln"] = (a, f) => FormulaValues.Number(Math.Log(Positive(Num(a, f, 0))));
            _functions["Log"] = (a, f) => FormulaValues.Number(Math.Log(Positive(Num(a, f, 0)), a.Length > 1 ? Num(a, f, 1) : 10));
            _functions["Log10"] = (a, f) => FormulaValues.Number(Math.Log10(Positive(Num(a, f, 0))));
            _functions["Pi"] = (a, f) => Math.PI;
            _functions["Rand"] = (a, f) => { lock (_random) return _random.NextDouble(); };
            _functions["Sum"] = (a, f) => Numbers(a, f).Sum();
            _functions["Average"] = (a, f) => { double[] n = Numbers(a, f); if (n.Length == 0) throw new FormulaError("#DIV/0!"); return n.Average(); };
            _functions["Count"] = (a, f) => (double)Eval(a, f).Count(v => RowTreeBuilder.IsNumber(v) || v is DateTime);
            _functions["Max"] = (a, f) => { double[] n = Numbers(a, f); return n.Length == 0 ? 0 : n.Max(); };
            _functions["Min"] = (a, f) => { double[] n = Numbers(a, f); return n.Length == 0 ? 0 : n.Min(); };
            _functions["Median"] = (a, f) =>
            {
                double[] n = Numbers(a, f).OrderBy(v => v).ToArray();
                if (n.Length == 0) throw new FormulaError("#NUM!");
                return n.Length % 2 == 1 ? n[n.Length / 2] : (n[n.Length / 2 - 1] + n[n.Length / 2]) / 2;
            };
            _functions["Var"] = (a, f) => Variance(Numbers(a, f));
            _functions["Stdev"] = (a, f) => Math.Sqrt(Variance(Numbers(a, f)));
            // Information
            _functions["IsText"] = (a, f) => a[0](f) is string;
            _functions["IsNonText"] = (a, f) => !(a[0](f) is string);
            _functions["IsNumber"] = (a, f) => RowTreeBuilder.IsNumber(a[0](f));
            _functions["IsEven"] = (a, f) => Math.Floor(Math.Abs(Num(a, f, 0))) % 2 == 0;
            _functions["IsOdd"] = (a, f) => Math.Floor(Math.Abs(Num(a, f, 0))) % 2 == 1;
            _functions["IsLogical"] = (a, f) => a[0](f) is bool;
            _functions["IsBlank"] = (a, f) => { object v = a[0](f); return v == null || v is DBNull; };
            _functions["IsNull"] = (a, f) => { object v = a[0](f); return v == null || v is DBNull; };
            _functions["IsError"] = (a, f) =>
            {
                try { a[0](f); return false; }
                catch (Exception) { return true; }
            };
        }

        internal static FormulaNode Bind(string name, FormulaNode[] args)
        {
            Function function;
            if (!_functions.TryGetValue(name, out function)) throw new FormulaError("Unknown function '" + name + "'");
            return f =>
            {
                try { return function(args, f); }
                catch (IndexOutOfRangeException) { throw new FormulaError("#VALUE! (too few arguments to " + name + ")"); }
            };
        }

        private static IEnumerable<object> Eval(FormulaNode[] args, Func<string, object> f) { return args.Select(a => a(f)).ToList(); }
        private static string Text(FormulaNode[] a, Func<string, object> f, int i) { return FormulaValues.ToText(a[i](f)); }
        private static double Num(FormulaNode[] a, Func<string, object> f, int i) { return FormulaValues.ToNumber(a[i](f)); }
        private static int Int(FormulaNode[] a, Func<string, object> f, int i) { return (int)Math.Truncate(Num(a, f, i)); }
        private static int Clamp(int n, int max) { if (n < 0) throw new FormulaError("#VALUE!"); return Math.Min(n, max); }
        private static double NonZero(double d) { if (d == 0) throw new FormulaError("#DIV/0!"); return d; }
        private static double Positive(double d) { if (d <= 0) throw new FormulaError("#NUM!"); return d; }

        /// <summary>The arguments that are numbers; empty and text arguments are skipped, as in a spreadsheet.</summary>
        private static double[] Numbers(FormulaNode[] a, Func<string, object> f)
        {
            return Eval(a, f).Where(v => RowTreeBuilder.IsNumber(v) || v is bool || v is DateTime).Select(FormulaValues.ToNumber).ToArray();
        }

        private static double Variance(double[] n)
        {
            if (n.Length < 2) throw new FormulaError("#DIV/0!");
            double mean = n.Average();
            return n.Sum(v => (v - mean) * (v - mean)) / (n.Length - 1);
        }

        private static double Scaled(double value, int digits, Func<double, double> round)
        {
            double factor = Math.Pow(10, digits);
            return round(value * factor) / factor;
        }

        private static object Guard(Func<object> body)
        {
            try { return body(); }
            catch (ArgumentException) { throw new FormulaError("#NUM!"); }
        }

        /// <summary>Intervals: yyyy year, q quarter, m month, y/d/w day, ww week, h hour, n minute, s second.</summary>
        private static DateTime DateAdd(string interval, double number, DateTime date)
        {
            int n = (int)Math.Truncate(number);
            switch (interval.ToLowerInvariant())
            {
                case "yyyy": return date.AddYears(n);
                case "q": return date.AddMonths(3 * n);
                case "m": return date.AddMonths(n);
                case "y": case "d": case "w": return date.AddDays(n);
                case "ww": return date.AddDays(7 * n);
                case "h": return date.AddHours(n);
                case "n": return date.AddMinutes(n);
                case "s": return date.AddSeconds(n);
                default: throw new FormulaError("#VALUE! (interval '" + interval + "')");
            }
        }

        /// <summary>How many interval boundaries lie between the two dates (negative when the second is earlier).</summary>
        private static double DateDiff(string interval, DateTime first, DateTime second, int firstDayOfWeek)
        {
            switch (interval.ToLowerInvariant())
            {
                case "yyyy": return second.Year - first.Year;
                case "q": return (second.Year - first.Year) * 4 + (second.Month - 1) / 3 - (first.Month - 1) / 3;
                case "m": return (second.Year - first.Year) * 12 + second.Month - first.Month;
                case "y": case "d": return (second.Date - first.Date).Days;
                case "w": return Math.Truncate((second.Date - first.Date).Days / 7.0);
                case "ww":
                    DayOfWeek start = (DayOfWeek)(((firstDayOfWeek < 1 ? 1 : firstDayOfWeek) - 1) % 7);
                    return ((WeekStart(second, start) - WeekStart(first, start)).Days) / 7;
                case "h": return Math.Truncate((Trim(second, TimeSpan.TicksPerHour) - Trim(first, TimeSpan.TicksPerHour)).TotalHours);
                case "n": return Math.Truncate((Trim(second, TimeSpan.TicksPerMinute) - Trim(first, TimeSpan.TicksPerMinute)).TotalMinutes);
                case "s": return Math.Truncate((Trim(second, TimeSpan.TicksPerSecond) - Trim(first, TimeSpan.TicksPerSecond)).TotalSeconds);
                default: throw new FormulaError("#VALUE! (interval '" + interval + "')");
            }
        }

        private static DateTime WeekStart(DateTime date, DayOfWeek start)
        {
            return date.Date.AddDays(-(((int)date.DayOfWeek - (int)start + 7) % 7));
        }

        private static DateTime Trim(DateTime date, long ticks) { return new DateTime(date.Ticks - date.Ticks % ticks); }
    }

    /// <summary>How formula values turn into numbers, text, truth values and dates.</summary>
    internal static class FormulaValues
    {
        internal static double Number(double d)
        {
            if (double.IsNaN(d) || double.IsInfinity(d)) throw new FormulaError("#NUM!");
            return d;
        }

        internal static double ToNumber(object v)
        {
            if (v == null || v is DBNull) return 0;
            if (v is bool) return (bool)v ? 1 : 0;
            if (v is DateTime) return ((DateTime)v).ToOADate();
            if (v is TimeSpan) return ((TimeSpan)v).TotalDays;
            if (RowTreeBuilder.IsNumber(v)) return Convert.ToDouble(v, CultureInfo.InvariantCulture);
            string s = Convert.ToString(v, CultureInfo.CurrentCulture).Trim();
            if (s.Length == 0) return 0;
            double d;
            if (double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return d;
            if (double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d)) return d;
            throw new FormulaError("#VALUE!");
        }

        internal static string ToText(object v)
        {
            if (v == null || v is DBNull) return string.Empty;
            if (v is bool) return (bool)v ? "TRUE" : "FALSE";
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        internal static bool ToBool(object v)
        {
            if (v == null || v is DBNull) return false;
            if (v is bool) return (bool)v;
            if (v is string)
            {
                bool b;
                if (bool.TryParse(((string)v).Trim(), out b)) return b;
            }
            return ToNumber(v) != 0;
        }

        internal static DateTime ToDate(object v)
        {
            if (v is DateTime) return (DateTime)v;
            if (v is TimeSpan) return DateTime.FromOADate(0).Add((TimeSpan)v);
            if (v is string)
            {
                DateTime d;
                if (DateTime.TryParse((string)v, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
                throw new FormulaError("#VALUE!");
            }
            try { return DateTime.FromOADate(ToNumber(v)); }
            catch (ArgumentException) { throw new FormulaError("#NUM!"); }
        }

        internal static TimeSpan ToTime(object v)
        {
            if (v is TimeSpan) return (TimeSpan)v;
            if (v is string)
            {
                TimeSpan t;
                if (TimeSpan.TryParse((string)v, CultureInfo.CurrentCulture, out t)) return t;
            }
            return ToDate(v).TimeOfDay;
        }

        /// <summary>+ or - : dates move by days (or a time), two dates give the days between, else numbers.</summary>
        internal static object Add(object a, object b, int sign)
        {
            if (a is DateTime)
            {
                DateTime d = (DateTime)a;
                if (b is DateTime && sign < 0) return (d - (DateTime)b).TotalDays;
                if (b is TimeSpan) return sign > 0 ? d + (TimeSpan)b : d - (TimeSpan)b;
                return d.AddDays(sign * ToNumber(b));
            }
            if (b is DateTime && sign > 0) return ((DateTime)b).AddDays(ToNumber(a));
            if (a is TimeSpan && b is TimeSpan) return sign > 0 ? (TimeSpan)a + (TimeSpan)b : (TimeSpan)a - (TimeSpan)b;
            return ToNumber(a) + sign * ToNumber(b);
        }

        /// <summary>Numbers, truth values and empties compare as numbers, dates as dates, anything else as text (ignoring case).</summary>
        internal static int Compare(object a, object b)
        {
            bool aNumeric = a == null || a is bool || RowTreeBuilder.IsNumber(a);
            bool bNumeric = b == null || b is bool || RowTreeBuilder.IsNumber(b);
            if (aNumeric && bNumeric) return ToNumber(a).CompareTo(ToNumber(b));
            if ((a is DateTime || aNumeric) && (b is DateTime || bNumeric)) return ToDate(a ?? 0.0).CompareTo(ToDate(b ?? 0.0));
            return string.Compare(ToText(a), ToText(b), StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>A formula result as the data column's type holds it.</summary>
        internal static object ConvertTo(object v, Type type)
        {
            if (v == null || v is DBNull || type == null) return v;
            if (type == typeof(object) || type.IsInstanceOfType(v)) return v;
            if (type == typeof(string)) return ToText(v);
            if (type == typeof(bool)) return ToBool(v);
            if (type == typeof(DateTime)) return ToDate(v);
            if (type == typeof(TimeSpan)) return ToTime(v);
            double d = ToNumber(v);
            if (type == typeof(decimal)) return (decimal)d;
            return Convert.ChangeType(d, type, CultureInfo.InvariantCulture);
        }
    }
}
