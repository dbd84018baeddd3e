/*
 * Notification collection whose internal methods edit the inner list directly rather than through
 * the public collection methods.
 */
using DevExpress.Utils;
using System.Collections.Generic;
namespace DevExpress.XtraTreeMap.Native {
	public class SelectedItemsCollection : NotificationCollection<object> {
		internal void AddInternal(object item) {
			// Items already present are skipped, so the list holds no duplicates.
			if(InnerList.Contains(item)) 
				return;
			InnerList.Add(item);
		}
		internal void AddRangeInternal(IEnumerable<object> collection) {
			foreach(object item in collection)
				AddInternal(item);
		}
		internal void RemoveInternal(object item) {
			InnerList.Remove(item);
		}
		internal void RemoveRangeInternal(IEnumerable<object> collection) {
			foreach(object item in collection)
				RemoveInternal(item);
		}
		internal void ClearInternal() {
			InnerList.Clear();
		}
	}
}
