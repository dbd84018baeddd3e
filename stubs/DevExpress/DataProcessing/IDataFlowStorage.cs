// Stand-in for DevExpress.DataProcessing.IDataFlowStorage: a storage of data flow columns.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing {
	public interface IDataFlowStorage : IEnumerable<IDataFlowStorageColumn>, System.IDisposable {
		int RowCount { get; }
	}
}
