// Own type of DashboardCommon, missing from the fragment: underlying data rows with their property descriptors (members as its implementers declare them).
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace DevExpress.DashboardCommon.DataProcessing {
	public interface IDataSet : IEnumerable<IDataRow>, ITypedList, IDisposable {
		event ListChangedEventHandler ListChanged;
		int RowCount { get; }
		IDataRow this[int index] { get; }
		object this[int rowIndex, string columnName] { get; }
		object this[int rowIndex, int columnIndex] { get; }
		List<string> GetColumnNames();
		int GetRowIndex(object value);
	}
}
