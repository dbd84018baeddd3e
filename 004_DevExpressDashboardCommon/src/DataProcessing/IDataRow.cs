// Own type of DashboardCommon, missing from the fragment: a row of underlying data read by position or by column name.
using System.Collections;
namespace DevExpress.DashboardCommon.DataProcessing {
	public interface IDataRow {
		int Index { get; }
		int ListSourceRowIndex { get; }
		int Length { get; }
		object this[int index] { get; }
		object this[string columnName] { get; }
		IList ToList();
	}
}
