// Own type of DashboardCommon, missing from the fragment: a data set built in memory from value rows under given column names.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.DashboardCommon.DataProcessing;
namespace DevExpress.DashboardCommon.Native {
	public class DashboardDataSetInternal : IDataSet {
		readonly string[] columnNames;
		readonly List<IDataRow> rows = new List<IDataRow>();
		public DashboardDataSetInternal(IEnumerable<string> columnNames) { this.columnNames = columnNames.ToArray(); }
		public event ListChangedEventHandler ListChanged;
		public void AddRow(DashboardDataRowInternal row) {
			row.Index = rows.Count;
			rows.Add(row);
			ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemAdded, row.Index));
		}
		public int RowCount { get { return rows.Count; } }
		public IDataRow this[int index] { get { return rows[index]; } }
		public object this[int rowIndex, string columnName] { get { return rows[rowIndex][columnName]; } }
		public object this[int rowIndex, int columnIndex] { get { return rows[rowIndex][columnIndex]; } }
		internal int GetColumnIndex(string columnName) { return Array.IndexOf(columnNames, columnName); }
		public List<string> GetColumnNames() { return columnNames.ToList(); }
		public int GetRowIndex(object value) { return rows.IndexOf(value as IDataRow); }
		public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) { return new PropertyDescriptorCollection(new PropertyDescriptor[0]); }
		public string GetListName(PropertyDescriptor[] listAccessors) { return string.Empty; }
		public IEnumerator<IDataRow> GetEnumerator() { return rows.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return rows.GetEnumerator(); }
		public void Dispose() { }
	}
}
