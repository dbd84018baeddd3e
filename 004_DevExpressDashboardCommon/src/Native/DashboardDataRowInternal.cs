// Own type of DashboardCommon, missing from the fragment: a row of values of an in-memory data set.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.DataProcessing;
namespace DevExpress.DashboardCommon.Native {
	/// <summary>
	/// The row copies its values into an array when built, so later changes to the source sequence
	/// are not seen.
	/// </summary>
	public class DashboardDataRowInternal : IDataRow {
		readonly DashboardDataSetInternal dataSet;
		readonly object[] values;
		public DashboardDataRowInternal(DashboardDataSetInternal dataSet, IEnumerable values) {
			this.dataSet = dataSet;
			this.values = values.Cast<object>().ToArray();
			// Index is the set's row count at construction time. It matches the row's position
			// only if the row is added next; for example, with 3 rows present it gets 3.
			Index = dataSet.RowCount;
		}
		public int Index { get; }
		public int ListSourceRowIndex { get { return Index; } }
		public int Length { get { return values.Length; } }
		public object this[int index] { get { return values[index]; } }
		/// <summary>
		/// Each lookup copies the column list. An unknown name, or a column past the row's length,
		/// gives null instead of throwing.
		/// </summary>
		public object this[string columnName] { get { int i = dataSet.GetColumnNames().IndexOf(columnName); return i >= 0 && i < values.Length ? values[i] : null; } }
		public IList ToList() { return values.ToList(); }
	}
}
