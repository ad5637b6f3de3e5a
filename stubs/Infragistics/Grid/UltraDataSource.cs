// Stands in for the Infragistics WinForms grid: UltraDataSource, an in-memory table of keyed, typed
// columns and rows that an UltraGrid binds to through DataSource/DataMember.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinDataSource
{
    /// <summary>
    /// Holds one band of keyed, typed columns and a list of rows, where each row stores values per
    /// column and falls back to the column's DefaultValue for any value it never stored. Adding or
    /// removing columns or rows, or setting a value through the row indexer, reports to the owner's
    /// OnChanged. Between nested BeginInit and EndInit calls these reports are only recorded, and
    /// the final EndInit raises Changed once, passing true if any schema change was recorded.
    /// </summary>
    public class UltraDataSource : Component, ISupportInitialize
    {
        private readonly UltraDataBand _band;
        private int _initCount;
        private bool _schemaChangedInInit, _dataChangedInInit;

        /// <summary>Raised after columns (schema = true) or rows/values (schema = false) change.</summary>
        internal event Action<bool> Changed;

        public UltraDataSource()
        {
            _band = new UltraDataBand(this);
        }

        public UltraDataSource(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public UltraDataBand Band { get { return _band; } }

        public UltraDataRowsCollection Rows { get { return _band.Rows; } }

        public UltraDataBand GetBandByKey(string key)
        {
            return string.Equals(_band.Key, key, StringComparison.OrdinalIgnoreCase) ? _band : null;
        }

        public void BeginInit() { _initCount++; }

        public void EndInit()
        {
            if (_initCount > 0) _initCount--;
            if (_initCount > 0) return;
            bool schema = _schemaChangedInInit, data = _dataChangedInInit;
            _schemaChangedInInit = _dataChangedInInit = false;
            if (schema || data) RaiseChanged(schema);
        }

        internal void OnChanged(bool schema)
        {
            if (_initCount > 0)
            {
                if (schema) _schemaChangedInInit = true; else _dataChangedInInit = true;
                return;
            }
            RaiseChanged(schema);
        }

        private void RaiseChanged(bool schema)
        {
            Action<bool> handler = Changed;
            if (handler != null) handler(schema);
        }
    }

    public class UltraDataBand
    {
        private string _key = "Band 0";

        internal UltraDataBand(UltraDataSource owner)
        {
            Owner = owner;
            Columns = new UltraDataColumnsCollection(this);
            Rows = new UltraDataRowsCollection(this);
        }

        internal UltraDataSource Owner { get; private set; }
        internal UltraDataRowsCollection Rows { get; private set; }

        public string Key
        {
            get { return _key; }
            set { _key = value ?? string.Empty; }
        }

        public DefaultableBoolean ReadOnly { get; set; }

        public UltraDataColumnsCollection Columns { get; private set; }
    }

    public class UltraDataColumn
    {
        internal UltraDataColumn(UltraDataBand band, string key, Type dataType)
        {
            Band = band;
            Key = key;
            DataType = dataType ?? typeof(string);
        }

        internal UltraDataBand Band { get; private set; }

        public string Key { get; private set; }

        public Type DataType { get; private set; }

        public DefaultableBoolean ReadOnly { get; set; }

        /// <summary>The value a row shows for this column until one is set.</summary>
        public object DefaultValue { get; set; }
    }

    public class UltraDataColumnsCollection : IEnumerable<UltraDataColumn>
    {
        private readonly UltraDataBand _band;
        private readonly List<UltraDataColumn> _list = new List<UltraDataColumn>();

        internal UltraDataColumnsCollection(UltraDataBand band) { _band = band; }

        public int Count { get { return _list.Count; } }

        public UltraDataColumn this[int index] { get { return _list[index]; } }

        public UltraDataColumn this[string key]
        {
            get
            {
                int i = IndexOf(key);
                if (i < 0) throw new ArgumentException("No column with key '" + key + "'.", "key");
                return _list[i];
            }
        }

        public UltraDataColumn Add(string key, Type dataType)
        {
            if (string.IsNullOrEmpty(key)) throw new ArgumentException("A column needs a key.", "key");
            if (Exists(key)) throw new ArgumentException("A column with key '" + key + "' already exists.", "key");
            UltraDataColumn column = new UltraDataColumn(_band, key, dataType);
            _list.Add(column);
            _band.Owner.OnChanged(true);
            return column;
        }

        public bool Exists(string key) { return IndexOf(key) >= 0; }

        public int IndexOf(string key)
        {
            for (int i = 0; i < _list.Count; i++)
                if (string.Equals(_list[i].Key, key, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        public void Remove(string key)
        {
            int i = IndexOf(key);
            if (i < 0) return;
            UltraDataColumn column = _list[i];
            _list.RemoveAt(i);
            foreach (UltraDataRow row in _band.Rows.List) row.Forget(column);
            _band.Owner.OnChanged(true);
        }

        public void Clear()
        {
            _list.Clear();
            foreach (UltraDataRow row in _band.Rows.List) row.ForgetAll();
            _band.Owner.OnChanged(true);
        }

        public IEnumerator<UltraDataColumn> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraDataRow
    {
        private readonly Dictionary<UltraDataColumn, object> _values = new Dictionary<UltraDataColumn, object>();

        internal UltraDataRow(UltraDataBand band) { Band = band; }

        public UltraDataBand Band { get; private set; }

        public object Tag { get; set; }

        public object this[int columnIndex]
        {
            get { return GetValue(Band.Columns[columnIndex]); }
            set { SetValue(Band.Columns[columnIndex], value, true); }
        }

        internal object GetValue(UltraDataColumn column)
        {
            object value;
            if (_values.TryGetValue(column, out value)) return value;
            return column.DefaultValue;
        }

        /// <summary>Stores a value; DBNull becomes null. Calculated results pass notify = false.</summary>
        internal void SetValue(UltraDataColumn column, object value, bool notify)
        {
            _values[column] = value is DBNull ? null : value;
            if (notify) Band.Owner.OnChanged(false);
        }

        internal void Forget(UltraDataColumn column) { _values.Remove(column); }
        internal void ForgetAll() { _values.Clear(); }
    }

    public class UltraDataRowsCollection
    {
        private readonly UltraDataBand _band;
        internal readonly List<UltraDataRow> List = new List<UltraDataRow>();

        internal UltraDataRowsCollection(UltraDataBand band) { _band = band; }

        public UltraDataRow Add()
        {
            UltraDataRow row = new UltraDataRow(_band);
            List.Add(row);
            _band.Owner.OnChanged(false);
            return row;
        }

        public void Clear()
        {
            List.Clear();
            _band.Owner.OnChanged(false);
        }
    }
}
