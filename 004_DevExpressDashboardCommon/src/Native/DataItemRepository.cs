// Own type of DashboardCommon, missing from the fragment: data items of a dashboard item by id.
using System;
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.DashboardCommon.Native {
	public class DataItemRepository {
		/// <summary>
		/// The dictionary is keyed by UniqueId, so it holds at most one item per id.
		/// </summary>
		readonly Dictionary<string, DataItem> items = new Dictionary<string, DataItem>();
		public void Add(DataItem dataItem, string id) {
			if(dataItem == null) return;
			// The id is stamped onto the item, and an item already stored under that id is
			// replaced without notice. A null id makes the dictionary throw ArgumentNullException.
			dataItem.UniqueId = id;
			items[id] = dataItem;
		}
		public void Add(DataItem dataItem) { if(dataItem != null) Add(dataItem, dataItem.UniqueId); }
		public bool Remove(DataItem dataItem) {
			// Finding the key takes a pass over all items. An item that is not stored yields a
			// null key, and the method returns false.
			string key = items.FirstOrDefault(p => p.Value == dataItem).Key;
			return key != null && items.Remove(key);
		}
		public DataItem GetDataItem(string id) { return this[id]; }
		/// <summary>
		/// A null or unknown id gives null instead of throwing.
		/// </summary>
		public DataItem this[string id] { get { DataItem item; return id != null && items.TryGetValue(id, out item) ? item : null; } }
		public bool Contains(DataItem dataItem) { return items.ContainsValue(dataItem); }
		public IEnumerable<DataItem> Items { get { return items.Values; } }
	}
}
