// Own type of DashboardCommon, missing from the fragment: underlying data rows with their property descriptors.
using System.Collections.Generic;
using System.ComponentModel;
namespace DevExpress.DashboardCommon.DataProcessing {
	public interface IDataSet : IEnumerable<IDataRow>, ITypedList {
		int RowCount { get; }
		IDataRow this[int index] { get; }
	}
}
