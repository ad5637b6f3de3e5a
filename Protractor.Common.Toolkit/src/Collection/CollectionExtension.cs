/*
 * Adds dictionary lookups that return a default instead of throwing when the key is missing.
 */
using System.Collections.Generic;

namespace Protractor.Common.Toolkit.Collection
{
    public static class CollectionExtension
    {
        public static TValue GetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key)
        {
            TValue value;
            return dictionary.TryGetValue(key, out value) ? value : default(TValue);
        }

        /// <summary>
        /// A call with only a key binds to the one-argument overload. This one returns
        /// defaultValue, e.g. GetValueOrDefault("x", 7) gives 7 for a missing key.
        /// </summary>
        public static TValue GetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue = default(TValue))
        {
            TValue value;
            return dictionary.TryGetValue(key, out value) ? value : defaultValue;
        }
    }
}
