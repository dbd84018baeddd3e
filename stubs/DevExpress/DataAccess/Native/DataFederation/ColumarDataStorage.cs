// Stand-in for DevExpress.DataAccess.Native.DataFederation.ColumarDataStorage: turns typed columnar data into a data flow storage; its columns are the in-memory data processor's.
using System;
using System.Threading;
using DevExpress.DataProcessing;
namespace DevExpress.DataAccess.Native.DataFederation {
	public static class ColumarDataStorage {
		public static IDataFlowStorage Create(ITypedColumnarData data, CancellationToken token) {
			throw new NotSupportedException("A data flow storage needs the in-memory data processor.");
		}
	}
}
