/*
 * Two storage contracts: IRowOwner reads and adds measure values by composite key, and ISliceOwner
 * turns column values into integer codes and back.
 */
using System.Collections.Generic;

namespace DevExpress.DashboardCommon.DataProcessing {
	public interface IRowOwner {
		StorageColumn[] KeyColumns { get; }
		int GetColumnIndex(StorageColumn column);
		Dictionary<int, object> ExtractValues(CompositeKey key);
		void AddValues(CompositeKey key, Dictionary<int, object> measureValues);
	}
	public interface ISliceOwner {
		int Encode(StorageColumn column, object value);
		object Decode(StorageColumn column, int code);
		StorageColumn GetColumn(string name);
	}
}
