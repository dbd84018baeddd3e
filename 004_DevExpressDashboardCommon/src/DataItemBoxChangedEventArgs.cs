// Own type of DashboardCommon, missing from the fragment: the new and the old data item of a DataItemBox.
using System;
namespace DevExpress.DashboardCommon {
	public class DataItemBoxChangedEventArgs<T> : EventArgs where T : DataItem {
		public DataItemBoxChangedEventArgs(T newDataItem, T oldDataItem) {
			NewDataItem = newDataItem;
			OldDataItem = oldDataItem;
		}
		public T NewDataItem { get; }
		public T OldDataItem { get; }
	}
}
