// Stands in for the Infragistics WinForms controls: value lists (data value + display text items)
// behind combo editors, option sets and grid columns.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win
{
    public class ValueListItem
    {
        private object dataValue;
        private string displayText;

        public ValueListItem()
        {
        }

        public ValueListItem(object dataValue, string displayText)
        {
            this.dataValue = dataValue;
            this.displayText = displayText;
        }

        public ValueListItem(object dataValue)
            : this(dataValue, null)
        {
        }

        internal ValueListItemsCollection Owner { get; set; }

        public object DataValue
        {
            get { return dataValue; }
            set { dataValue = value; Owner?.OnChanged(); }
        }

        /// <summary>The text shown; falls back to the data value's text when none was given.</summary>
        public string DisplayText
        {
            get { return displayText ?? (dataValue == null ? string.Empty : dataValue.ToString()); }
            set { displayText = value; Owner?.OnChanged(); }
        }

        public object Tag { get; set; }

        public override string ToString()
        {
            return DisplayText;
        }
    }

    public class ValueListItemsCollection : IEnumerable
    {
        private readonly List<ValueListItem> items = new List<ValueListItem>();

        internal ValueListItemsCollection(ValueList owner)
        {
            ValueList = owner;
        }

        /// <summary>Raised when items are added, removed or changed, so the owning control can refresh.</summary>
        internal event EventHandler Changed;

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public ValueList ValueList { get; private set; }

        public int Count
        {
            get { return items.Count; }
        }

        public ValueListItem this[int index]
        {
            get { return items[index]; }
        }

        internal int IndexOf(ValueListItem item)
        {
            return items.IndexOf(item);
        }

        /// <summary>Adds an item, or wraps a plain value in an item showing its text.</summary>
        public ValueListItem Add(object dataValue)
        {
            ValueListItem item = dataValue as ValueListItem ?? new ValueListItem(dataValue);
            item.Owner = this;
            items.Add(item);
            OnChanged();
            return item;
        }

        public ValueListItem Add(object dataValue, string displayText)
        {
            return Add(new ValueListItem(dataValue, displayText));
        }

        public void AddRange(ValueListItem[] range)
        {
            foreach (ValueListItem item in range)
            {
                item.Owner = this;
                items.Add(item);
            }
            OnChanged();
        }

        public void Remove(int index)
        {
            items[index].Owner = null;
            items.RemoveAt(index);
            OnChanged();
        }

        public void Clear()
        {
            foreach (ValueListItem item in items)
                item.Owner = null;
            items.Clear();
            OnChanged();
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ValueList
    {
        public ValueList()
        {
            ValueListItems = new ValueListItemsCollection(this);
        }

        public ValueListItemsCollection ValueListItems { get; private set; }

        /// <summary>The first item whose data value equals the given one, or null.</summary>
        public ValueListItem FindByDataValue(object dataValue)
        {
            foreach (ValueListItem item in ValueListItems)
            {
                if (Equals(item.DataValue, dataValue))
                    return item;
            }
            return null;
        }
    }
}
