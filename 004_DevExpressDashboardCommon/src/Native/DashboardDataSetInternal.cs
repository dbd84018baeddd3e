// Own type of DashboardCommon, missing from the fragment: a data set of named columns whose rows are added one by one.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.DashboardCommon.DataProcessing;
namespace DevExpress.DashboardCommon.Native {
	/// <summary>
	/// Column names are copied when the set is built, and rows arrive only through AddRow.
	/// </summary>
	public class DashboardDataSetInternal : IDataSet {
		readonly List<string> columnNames;
		readonly List<IDataRow> rows = new List<IDataRow>();
		public DashboardDataSetInternal() : this(new string[0]) { }
		public DashboardDataSetInternal(IEnumerable<string> columnNames) {
			this.columnNames = new List<string>(columnNames);
		}
		public event ListChangedEventHandler ListChanged;
		public int RowCount { get { return rows.Count; } }
		public IDataRow this[int index] { get { return rows[index]; } }
		/// <summary>
		/// An unknown column name gives index -1, which is passed to the row's indexer unchanged.
		/// </summary>
		public object this[int rowIndex, string columnName] { get { return rows[rowIndex][columnNames.IndexOf(columnName)]; } }
		public object this[int rowIndex, int columnIndex] { get { return rows[rowIndex][columnIndex]; } }
		public void AddRow(IDataRow row) {
			rows.Add(row);
			// The event fires after the add, carrying the new row's index, so handlers already
			// find the row in place.
			ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemAdded, rows.Count - 1));
		}
		/// <summary>
		/// A fresh copy is returned each time, so callers cannot change the stored names.
		/// </summary>
		public List<string> GetColumnNames() { return new List<string>(columnNames); }
		/// <summary>
		/// A value that is not an IDataRow becomes null for the search, which gives -1 unless a
		/// null row was added.
		/// </summary>
		public int GetRowIndex(object value) { return rows.IndexOf(value as IDataRow); }
		public IEnumerator<IDataRow> GetEnumerator() { return rows.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
		string ITypedList.GetListName(PropertyDescriptor[] listAccessors) { return string.Empty; }
		/// <summary>
		/// No property descriptors are given, so binding by properties sees no columns.
		/// </summary>
		PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors) { return new PropertyDescriptorCollection(new PropertyDescriptor[0]); }
		/// <summary>
		/// Dispose clears only the rows; the column names and event handlers stay, and RowCount
		/// becomes 0.
		/// </summary>
		public void Dispose() { rows.Clear(); }
	}
}
