// Own type of DashboardCommon, missing from the fragment: holds one data item of an item under a caption, and says which data items fit it.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public abstract class DataItemHolder<T> : IDataItemHolder where T : DataItem {
		protected internal abstract T DataItem { get; set; }
		protected internal abstract string Caption { get; }
		protected internal virtual DataFieldType[] CompatibleTypesRestriction { get { return null; } }
		public event EventHandler Changed;
		/// <summary>
		/// The holder has one key, its Caption. Any other key reads null and ignores writes. A
		/// value of the wrong type is stored as null through the `as T` cast.
		/// </summary>
		DataItem IDataItemHolder.this[string key] {
			get { return Keys.Contains(key) ? DataItem : null; }
			set { if(Keys.Contains(key)) DataItem = value as T; }
		}
		int IDataItemHolder.GroupIndex { get { return 0; } }
		/// <summary>
		/// The count is 1 while a data item is held and 0 otherwise.
		/// </summary>
		public int Count { get { return DataItem != null ? 1 : 0; } }
		public IEnumerable<string> Captions { get { return new[] { Caption }; } }
		public IEnumerable<string> CaptionsPlural { get { return new[] { Caption }; } }
		public IEnumerable<string> Keys { get { return new[] { Caption }; } }
		/// <summary>
		/// The item must be of type T. After that it passes when there is no type restriction, when
		/// its DataFieldType is still Unknown, or when its type is in the restriction list.
		/// </summary>
		public bool IsCompatible(DataItem dataItem, IFieldInfoProvider fieldInfoProvider, string dataSourceId, string queryName) {
			if(!(dataItem is T))
				return false;
			DataFieldType[] restriction = CompatibleTypesRestriction;
			return restriction == null || dataItem.DataFieldType == DataFieldType.Unknown || restriction.Contains(dataItem.DataFieldType);
		}
		public DataItem Adjust(DataItem dataItem) {
			return dataItem;
		}
		/// <summary>
		/// The holder raises its own Changed event with empty arguments, so listeners never see the
		/// original sender.
		/// </summary>
		public void OnDataItemChanged(object sender, EventArgs e) {
			Changed?.Invoke(this, EventArgs.Empty);
		}
	}
}
