// Stand-in for DevExpress.DataAccess.Native.DataFederation.IStorageColumnCreator: the members the parts call.
using System;
using System.Collections.Generic;
using DevExpress.DataProcessing;
namespace DevExpress.DataAccess.Native.DataFederation {
	public interface IStorageColumnCreator {
		TypedColumn CreateColumn(IDataFlowStorageColumn column, string name, int recordsCount);
	}
}
