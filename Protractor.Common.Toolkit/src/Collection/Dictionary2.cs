using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Protractor.Common.Toolkit.Collection
{
    /// <summary>
    /// 通用字典表
    /// </summary>
    /// 创建时间：2015-02-09
    [Serializable]
    public class Dictionary2<TKey, TValue> : IDictionary<TKey, TValue>, ISerializable
    {
        /// <summary>
        /// Wraps a Dictionary so that the indexer and Add overwrite an existing key instead of
        /// throwing.
        /// </summary>
        private Dictionary<TKey, TValue> _innerDictionary;
        /// <summary>
        /// No member here locks on this; callers share it to lock around access themselves.
        /// </summary>
        public readonly object SyncRoot = new Object();
        /// <summary>
        /// construct a new instance of the Dictionary
        /// </summary>
        public Dictionary2()
        {
            _innerDictionary = new Dictionary<TKey, TValue>();
        }
        /// <summary>
        /// Copies the entries and uses the default comparer, not the source's comparer.
        /// </summary>
        public Dictionary2(IDictionary<TKey, TValue> dictionary)
        {
            _innerDictionary = new Dictionary<TKey, TValue>(dictionary);
        }
        public Dictionary2(int capacity)
        {
            _innerDictionary = new Dictionary<TKey, TValue>(capacity);
        }
        public TValue this[TKey key]
        {
            // A missing key reads as default(TValue) rather than throwing KeyNotFoundException. A
            // stored default and an absent key therefore look the same.
            get { return _innerDictionary.ContainsKey(key) ? _innerDictionary[key] : default(TValue); }
            set
            {
                // Insert or overwrite.
                if (_innerDictionary.ContainsKey(key))
                    _innerDictionary[key] = value;
                else _innerDictionary.Add(key, value);
            }
        }

        public ICollection<TKey> Keys
        {
            get { return _innerDictionary.Keys; }
        }

        public ICollection<TValue> Values
        {
            get { return _innerDictionary.Values; }
        }

        /// <summary>
        /// add a new key-value pair to the collections
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void Add(TKey key, TValue value)
        {
            // An existing key has its value replaced instead of raising ArgumentException.
            this[key] = value;
        }

        /// <summary>
        /// clear the collections
        /// </summary>
        public void Clear()
        {
            _innerDictionary.Clear();
        }

        /// <summary>
        /// determine whether the Dictionary contains a specific key
        /// </summary>
        /// <param name="key">the key to locate in the Dictionary</param>
        /// <returns>true if the Dictionary contains an element with the specified key; otherwise, false.</returns>
        public bool ContainsKey(TKey key)
        {
            return _innerDictionary.ContainsKey(key);
        }

        /// <summary>
        /// remove the element with the specified key
        /// </summary>
        /// <param name="key">the key of the element to remove</param>
        /// <returns>true if the element is successfully removed; otherwise, false</returns>
        public bool Remove(TKey key)
        {
            return _innerDictionary.Remove(key);
        }

        /// <summary>
        /// gets the value associated with the specified key
        /// </summary>
        /// <param name="key">the key of the value to get</param>
        /// <param name="value">when this method returns, contains the value associated with the specified key</param>
        /// <returns>true if the Dictionary contains an element with the specified key; otherwise, false</returns>
        public bool TryGetValue(TKey key, out TValue value)
        {
            return _innerDictionary.TryGetValue(key, out value);
        }

        /// <summary>
        /// gets the number of elements actually contained in the Dictionary
        /// </summary>
        public int Count
        {
            get { return _innerDictionary?.Count ?? 0; }
        }

        /// <summary>
        /// gets a value indicating whether the Dictionary is read-only
        /// </summary>
        public bool IsReadOnly
        {
            // Every constructor assigns the inner Dictionary, which is never read-only, so this is
            // false once constructed.
            get { return _innerDictionary == null || ((ICollection<KeyValuePair<TKey, TValue>>)_innerDictionary).IsReadOnly; }
        }

        /// <summary>
        /// add a new key-value pair item to the collections
        /// </summary>
        /// <param name="keyValuePair">the key-value pair to add to the collections</param>
        public void Add(KeyValuePair<TKey, TValue> keyValuePair)
        {
            // Same overwrite rule as Add(key, value).
            this[keyValuePair.Key] = keyValuePair.Value;
        }

        /// <summary>
        /// determine whether the Dictionary contains a specific key-value pair
        /// </summary>
        /// <param name="keyValuePair"> the key-value pair to locate in the Dictionary</param>
        /// <returns><c>true</c> if the Dictionary contains the element with the key-value pair; otherwise, <c>false</c>.</returns>
        public bool Contains(KeyValuePair<TKey, TValue> keyValuePair)
        {
            // Both key and value must match; values are compared with the default equality
            // comparer.
            return _innerDictionary != null && ((ICollection<KeyValuePair<TKey, TValue>>)_innerDictionary).Contains(keyValuePair);
        }

        /// <summary>
        /// copies the elements of the Dictionary to an specified array of KeyValuePair&lt;TKey, TValue&gt; 
        /// structures, starting at a specified index in the array.
        /// </summary>
        /// <param name="array">the specified array</param>
        /// <param name="arrayIndex">the starting index</param>
        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
        {
            // The array needs room for Count entries starting at arrayIndex.
            if (_innerDictionary != null)
                ((ICollection<KeyValuePair<TKey, TValue>>)_innerDictionary).CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// remove a key-value pair item from the collections
        /// </summary>
        /// <param name="keyValuePair">the keyValuePair to remove</param>
        public bool Remove(KeyValuePair<TKey, TValue> keyValuePair)
        {
            return _innerDictionary != null && ((ICollection<KeyValuePair<TKey, TValue>>)_innerDictionary).Remove(keyValuePair);
        }

        #region IEnumerable Members

        /// <summary>
        /// returns a enumeratr that iterates through the collections
        /// </summary>
        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            return _innerDictionary.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _innerDictionary.GetEnumerator();
        }
        #endregion

        #region Serialize and Deserialize
        /// <summary>
        /// Rebuilds from the two entries GetObjectData writes. Without a comparer the default one
        /// is used; without pairs the dictionary is empty.
        /// </summary>
        protected Dictionary2(SerializationInfo info, StreamingContext context)
        {
            var comparer = info.GetValue("Comparer", typeof(IEqualityComparer<TKey>)) as IEqualityComparer<TKey>;
            var keyValuePairs = info.GetValue("KeyValuePairs", typeof(KeyValuePair<TKey, TValue>[])) as KeyValuePair<TKey, TValue>[];

            var count = 0;
            if (keyValuePairs != null)
            {
                count = keyValuePairs.Length;
            }

            if (comparer == null)
            {
                _innerDictionary = new Dictionary<TKey, TValue>(count);
            }
            else
            {
                _innerDictionary = new Dictionary<TKey, TValue>(count, comparer);
            }

            if (keyValuePairs != null)
            {
                foreach (var keyValuePair in keyValuePairs)
                {
                    // Uses the inner Add, so duplicate keys in the stream throw here instead of
                    // overwriting.
                    _innerDictionary.Add(keyValuePair.Key, keyValuePair.Value);
                }
            }
        }

        /// <summary>
        /// Saves the comparer with the entries so key matching is the same after a round trip.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            var keyValuePairs = new List<KeyValuePair<TKey, TValue>>();
            foreach (var keyValuePair in _innerDictionary)
            {
                keyValuePairs.Add(keyValuePair);
            }
            info.AddValue("Comparer", _innerDictionary.Comparer);
            info.AddValue("KeyValuePairs", keyValuePairs.ToArray());
        }
        #endregion
    }
}
