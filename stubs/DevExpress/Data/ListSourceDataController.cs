// Stand-in for DevExpress.Data.ListSourceDataController: binds to an IList and exposes its columns (plain properties) and detail columns (list-valued properties).
using System;
using System.Collections;
using System.ComponentModel;
namespace DevExpress.Data {
	public class ListSourceDataController : IDisposable {
		IList listSource;
		readonly DataColumnInfoCollection columns = new DataColumnInfoCollection();
		readonly DataColumnInfoCollection detailColumns = new DataColumnInfoCollection();
		public ListSourceDataController() { Helper = new DataControllerHelper(this); }
		public IDataControllerData DataClient { get; set; }
		public DataControllerHelper Helper { get; private set; }
		public DataColumnInfoCollection Columns { get { return columns; } }
		public DataColumnInfoCollection DetailColumns { get { return detailColumns; } }
		public IList ListSource {
			get { return listSource; }
			set {
				if(listSource == value) return;
				listSource = value;
				// Columns are rebuilt only when the new list has rows, from the properties of its
				// first item. Setting null or an empty list therefore keeps the previous columns
				// and detail columns in this stub. The library's controller instead reads columns
				// from the list's item type, so an empty typed list still gets its columns.
				if(listSource != null && listSource.Count > 0)
					OnListSourceChanged();
			}
		}
		public int ListSourceRowCount { get { return listSource == null ? 0 : listSource.Count; } }
		protected virtual void OnListSourceChanged() {
			columns.Clear();
			detailColumns.Clear();
			object first = listSource != null && listSource.Count > 0 ? listSource[0] : null;
			if(first == null) return;
			foreach(PropertyDescriptor descriptor in TypeDescriptor.GetProperties(first)) {
				bool isDetail = descriptor.PropertyType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(descriptor.PropertyType);
				(isDetail ? detailColumns : columns).Add(new DataColumnInfo(descriptor));
			}
		}
		public virtual void Dispose() {
			listSource = null;
			DataClient = null;
		}
	}
}
