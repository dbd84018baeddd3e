// Stand-in for DevExpress.Data.PivotGrid.NullableDictionary: a dictionary that also accepts a null key.
using System.Collections.Generic;
namespace DevExpress.Data.PivotGrid {
	public class NullableDictionary<TKey, TValue> {
		readonly Dictionary<TKey, TValue> items = new Dictionary<TKey, TValue>();
		bool hasNullKey;
		TValue nullValue;
		public TValue this[TKey key] {
			get {
				TValue value;
				if(!TryGetValue(key, out value)) throw new KeyNotFoundException();
				return value;
			}
			set {
				if(key == null) { hasNullKey = true; nullValue = value; }
				else items[key] = value;
			}
		}
		public bool TryGetValue(TKey key, out TValue value) {
			if(key == null) { value = hasNullKey ? nullValue : default(TValue); return hasNullKey; }
			return items.TryGetValue(key, out value);
		}
		public void Clear() { items.Clear(); hasNullKey = false; nullValue = default(TValue); }
		public bool Remove(TKey key) {
			if(key != null) return items.Remove(key);
			bool had = hasNullKey; hasNullKey = false; nullValue = default(TValue); return had;
		}
	}
}
