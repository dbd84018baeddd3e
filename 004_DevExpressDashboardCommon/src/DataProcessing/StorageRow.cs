// Own type of DashboardCommon, missing from the fragment: a row of a storage slice: its composite key and its measure values.
using System;
namespace DevExpress.DashboardCommon.DataProcessing {
	public class StorageRow {
		internal readonly CompositeKey compositeKey;
		readonly StorageSlice slice;
		readonly object[] measures;
		internal StorageRow(StorageSlice slice, CompositeKey compositeKey, object[] measures) {
			this.slice = slice;
			this.compositeKey = compositeKey;
			this.measures = measures;
		}
		public StorageSlice Slice { get { return slice; } }
		public CompositeKey Key { get { return compositeKey; } }
		public StorageValue this[StorageColumn column] {
			get {
				int keyIndex = ((IRowOwner)slice).GetColumnIndex(column);
				if(keyIndex >= 0)
					return new StorageValue(column.Decode(compositeKey.Keys[keyIndex]));
				int measureIndex = Array.IndexOf(slice.MeasureColumns, column);
				return new StorageValue(measureIndex >= 0 ? measures[measureIndex] : null);
			}
		}
	}
}
