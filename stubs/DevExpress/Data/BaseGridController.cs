// Stand-in for DevExpress.Data.BaseGridController: a list-source controller with update locking, sort info and a stored filter string. Rows come back sorted by the sort info (a column's CustomComparer, else the default comparer); the filter string is kept but not evaluated (no criteria engine here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
namespace DevExpress.Data {
	public class BaseGridController : ListSourceDataController {
		int updateCount;
		object dataSource;
		public object DataSource {
			get { return dataSource; }
			set { if(dataSource == value) return; dataSource = value; OnDataSourceChanged(); }
		}
		public DataColumnSortInfoCollection SortInfo { get; } = new DataColumnSortInfoCollection();
		public string FilterExpression { get; set; }
		public IDataControllerVisualClient VisualClient { get; set; }
		public IDataControllerSort SortClient { get; set; }
		public int VisibleListSourceRowCount { get { return ListSourceRowCount; } }
		/// <summary>
		/// Here BeginUpdate and EndUpdate only count the nesting level. DevExpress also refreshes
		/// the data when the last lock is released, which never happens here.
		/// </summary>
		public virtual void BeginUpdate() { updateCount++; }
		public virtual void EndUpdate() { if(updateCount > 0) updateCount--; }
		/// <summary>
		/// This body is empty, while DevExpress adds a new row to the data source.
		/// </summary>
		public virtual void AddNewRow() { }
		protected virtual void OnDataSourceChanged() { }
		public void SetListSource(IList list) { ListSource = list; }
		public void PopulateColumns() {
			Columns.Clear();
			if(ListSource == null) return;
			ITypedList typedList = ListSource as ITypedList;
			PropertyDescriptorCollection properties = typedList != null ? typedList.GetItemProperties(null)
				: ListSource.Count > 0 ? TypeDescriptor.GetProperties(ListSource[0]) : PropertyDescriptorCollection.Empty;
			foreach(PropertyDescriptor descriptor in properties)
				Columns.Add(new DataColumnInfo(descriptor));
		}
		public IList GetAllFilteredAndSortedRows() {
			List<object> rows = new List<object>();
			if(ListSource == null) return rows;
			foreach(object row in ListSource) rows.Add(row);
			if(SortInfo.Count == 0) return rows;
			List<int> order = Enumerable.Range(0, rows.Count).ToList();
			order.Sort((i, j) => CompareRows(rows[i], rows[j], i, j));
			return order.Select(i => rows[i]).ToList();
		}
		int CompareRows(object row1, object row2, int index1, int index2) {
			foreach(DataColumnSortInfo info in SortInfo) {
				if(info.SortOrder == ColumnSortOrder.None || info.ColumnInfo.PropertyDescriptor == null) continue;
				IComparer comparer = info.ColumnInfo.CustomComparer ?? Comparer.Default;
				int result = comparer.Compare(info.ColumnInfo.PropertyDescriptor.GetValue(row1), info.ColumnInfo.PropertyDescriptor.GetValue(row2));
				if(result != 0) return info.SortOrder == ColumnSortOrder.Descending ? -result : result;
			}
			return index1.CompareTo(index2);
		}
	}
}
