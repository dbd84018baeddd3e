// Stand-in for DevExpress.DataProcessing.IDataFlowStorageColumn: the members the parts call.
using System;
using System.Collections.Generic;
using DevExpress.DataProcessing.InMemoryDataProcessor;
namespace DevExpress.DataProcessing {
	public interface IDataFlowStorageColumn {
		bool IsSupportSurrogates { get; }
		string Name { get; }
		Type Type { get; }
		IDataFlow<T> CreateMaterializedFlow<T>();
		IDataMaterializer<T> CreateMaterializer<T>();
		IDataFlow<int> CreateSubstitutesFlow<T>();
	}
}
