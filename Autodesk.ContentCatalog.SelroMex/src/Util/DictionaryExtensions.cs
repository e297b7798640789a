/*
 * Adds two dictionary extension methods: a content comparison that ignores insertion order, and a
 * lookup that returns the type's default for a missing key.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.ContentCatalog.SelroMex.Util
{
    public static class DictionaryExtensions
    {
        public static bool ContentEquals<TKey, TValue>(this Dictionary<TKey, TValue> dictionary,
             Dictionary<TKey, TValue> otherDictionary)
        {
            // Sorts both sides by key so insertion order doesn't matter, then compares the pairs
            // with default equality. A null dictionary counts as empty, so null equals an empty
            // dictionary.
            return (otherDictionary ?? new Dictionary<TKey, TValue>())
                .OrderBy(kvp => kvp.Key)
                .SequenceEqual((dictionary ?? new Dictionary<TKey, TValue>())
                    .OrderBy(kvp => kvp.Key));
        }

        /// <summary>
        /// The value under key, or default(TValue) when the key is absent (net48 lacks this).
        /// </summary>
        public static TValue GetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key)
        {
            return dictionary.TryGetValue(key, out var value) ? value : default(TValue);
        }
    }
}
