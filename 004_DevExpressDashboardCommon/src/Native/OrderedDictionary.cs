// Own type of DashboardCommon, missing from the fragment: a dictionary that keeps its keys in the order they were added.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.DashboardCommon.Native {
	/// <summary>
	/// Pairs a hash dictionary for lookup with a key list that records insertion order, which Keys
	/// and enumeration follow.
	/// </summary>
	public class OrderedDictionary<TKey, TValue> : IEnumerable<KeyValuePair<TKey, TValue>> {
		readonly Dictionary<TKey, TValue> values = new Dictionary<TKey, TValue>();
		readonly List<TKey> keys = new List<TKey>();
		public int Count { get { return keys.Count; } }
		public IEnumerable<TKey> Keys { get { return keys; } }
		public TValue this[TKey key] {
			get { return values[key]; }
			set {
				// Only a new key is appended, so overwriting an existing key keeps its place:
				// setting a, b, then a again still enumerates a, b.
				if(!values.ContainsKey(key)) keys.Add(key);
				values[key] = value;
			}
		}
		public void Add(TKey key, TValue value) {
			// values.Add runs first, so a duplicate key throws before the list changes and both
			// stores stay in step.
			values.Add(key, value);
			keys.Add(key);
		}
		public bool ContainsKey(TKey key) { return values.ContainsKey(key); }
		public bool TryGetValue(TKey key, out TValue value) { return values.TryGetValue(key, out value); }
		public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator() { return keys.Select(k => new KeyValuePair<TKey, TValue>(k, values[k])).GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}
}
